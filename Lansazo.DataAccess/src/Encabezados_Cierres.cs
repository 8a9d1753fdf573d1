/*
 * Holds one header record with its key fields and dates, and keeps its object links and
 * foreign-key values consistent with each other while recording changes. Each property setter does
 * nothing when the value is unchanged; otherwise it stores the value and calls OnPropertyChanged,
 * which raises PropertyChanged and moves the tracker's state to Modified unless the entity is
 * Added or Deleted. Setting a single reference (Clientes, Sucursales, Encabezados_Cierres2) runs a
 * Fixup method that takes this entity out of the old target's collection, adds it to the new one
 * and copies the target's id into the matching key property. Adding to or removing from one of the
 * four child collections runs a handler that points each item back at this entity or detaches it.
 * While DataContract deserialization is running, IsDeserializing is true and all of this fixup is
 * skipped, so the incoming graph is rebuilt as it was sent.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess {
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so a header and its children
    /// can refer to each other without being written twice or looping forever.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Encabezados_Cierres : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the primitive properties; the nullable ones stand for optional
        /// columns and compare with lifted equality in their setters.
        /// </summary>
        int idEncabCierre;
        DateTime fechaInicio;
        DateTime? fechaFin;
        int idCliente;
        bool esCerrado;
        int? idSucursal;
        int? idEncabCierreAnt;
        DateTime? fechaCreacion;
        DateTime? fechaUltModificacion;
        int? idUsuario;
        /// <summary>
        /// Single-valued links; each has a key field (idCliente, idSucursal, idEncabCierreAnt) that
        /// the Fixup methods keep equal to the linked object's id.
        /// </summary>
        Clientes clientes;
        /// <summary>
        /// Link to another header of this same type; the linked header lists this one in its
        /// Encabezados_Cierres1 collection.
        /// </summary>
        Encabezados_Cierres encabezados_Cierres2;
        Sucursales sucursales;
        /// <summary>
        /// Child collections are created lazily by their getters, which also subscribe the matching
        /// Fixup handler.
        /// </summary>
        TrackableCollection<Encabezados_Cierres_Docs_Cont> encabezados_Cierres_Docs_Cont;
        TrackableCollection<Encabezados_Cierres_Docs> encabezados_Cierres_Docs;
        TrackableCollection<Encabezados_Cierres> encabezados_Cierres1;
        TrackableCollection<Encabezados_Cierres_FormasPago> encabezados_Cierres_FormasPago;
        /// <summary>
        /// Created lazily by the ChangeTracker getter, so it is never null when read through the
        /// property.
        /// </summary>
        ObjectChangeTracker changeTracker;
    
        #region Primitive Properties
    
        [DataMember]
        public int IdEncabCierre
        {
            get
            {
                return this.idEncabCierre;
            }
            set
            {
                // Skipping equal values avoids both a spurious PropertyChanged event and marking
                // an unchanged entity as Modified.
                if (this.idEncabCierre != value) {
                    this.idEncabCierre = value;
                    this.OnPropertyChanged("IdEncabCierre");
                }
            }
        }
    
        [DataMember]
        public System.DateTime FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }
            set
            {
                if (this.fechaInicio != value) {
                    this.fechaInicio = value;
                    this.OnPropertyChanged("FechaInicio");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this.fechaFin;
            }
            set
            {
                if (this.fechaFin != value) {
                    this.fechaFin = value;
                    this.OnPropertyChanged("FechaFin");
                }
            }
        }
    
        [DataMember]
        public int IdCliente1
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                if (this.idCliente != value) {
                    // Outside deserialization, a key that no longer matches the loaded Clientes
                    // object drops that link, so the object graph cannot disagree with the key.
                    if (!IsDeserializing) {
                        // A null Clientes, or one whose IdCliente already equals the new value,
                        // keeps the link.
                        if (this.Clientes != null && this.Clientes.IdCliente != value) {
                            this.Clientes = null;
                        }
                    }
                    this.idCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
    
        [DataMember]
        public bool EsCerrado
        {
            get
            {
                return this.esCerrado;
            }
            set
            {
                if (this.esCerrado != value) {
                    this.esCerrado = value;
                    this.OnPropertyChanged("EsCerrado");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdSucursal
        {
            get
            {
                return this.idSucursal;
            }
            set
            {
                if (this.idSucursal != value) {
                    if (!IsDeserializing) {
                        if (this.Sucursales != null && this.Sucursales.IdSucursal != value) {
                            this.Sucursales = null;
                        }
                    }
                    this.idSucursal = value;
                    this.OnPropertyChanged("IdSucursal");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdEncabCierreAnt
        {
            get
            {
                return this.idEncabCierreAnt;
            }
            set
            {
                if (this.idEncabCierreAnt != value) {
                    if (!IsDeserializing) {
                        // Example: with Encabezados_Cierres2.IdEncabCierre = 5 and a new value of
                        // 7, the link is cleared, its fixup sets the key to null through this same
                        // setter, and then the outer call stores 7 and raises the event.
                        if (this.Encabezados_Cierres2 != null && this.Encabezados_Cierres2.IdEncabCierre != value) {
                            this.Encabezados_Cierres2 = null;
                        }
                    }
                    this.idEncabCierreAnt = value;
                    this.OnPropertyChanged("IdEncabCierreAnt");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> FechaCreacion
        {
            get
            {
                return this.fechaCreacion;
            }
            set
            {
                if (this.fechaCreacion != value) {
                    this.fechaCreacion = value;
                    this.OnPropertyChanged("FechaCreacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get
            {
                return this.fechaUltModificacion;
            }
            set
            {
                if (this.fechaUltModificacion != value) {
                    this.fechaUltModificacion = value;
                    this.OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdUsuario
        {
            get
            {
                return this.idUsuario;
            }
            set
            {
                if (this.idUsuario != value) {
                    this.idUsuario = value;
                    this.OnPropertyChanged("IdUsuario");
                }
            }
        }
    
        #endregion
    
        #region Navigation Properties
    
        [DataMember]
        public Clientes Clientes
        {
            get { return this.clientes; }
            set
            {
                // Reference comparison, not Equals, decides whether the link changed, so assigning
                // an equal but distinct object still relinks.
                if (!ReferenceEquals(this.clientes, value))
                {
                    // The field is assigned before FixupClientes runs because the fixup reads the
                    // new target through the Clientes property and needs the old one only as a
                    // parameter.
                    var previousValue = this.clientes;
                    this.clientes = value;
                    FixupClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }
        [DataMember]
        public Encabezados_Cierres Encabezados_Cierres2
        {
            get { return this.encabezados_Cierres2; }
            set
            {
                // The reference check also stops recursion: adding this entity to the new header's
                // Encabezados_Cierres1 runs that header's handler, which assigns the same header
                // back here and returns at once.
                if (!ReferenceEquals(this.encabezados_Cierres2, value))
                {
                    var previousValue = this.encabezados_Cierres2;
                    this.encabezados_Cierres2 = value;
                    FixupEncabezados_Cierres2(previousValue);
                    this.OnPropertyChanged("Encabezados_Cierres2");
                }
            }
        }
        [DataMember]
        public Sucursales Sucursales
        {
            get { return this.sucursales; }
            set
            {
                if (!ReferenceEquals(this.sucursales, value))
                {
                    var previousValue = this.sucursales;
                    this.sucursales = value;
                    FixupSucursales(previousValue);
                    this.OnPropertyChanged("Sucursales");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Encabezados_Cierres_Docs_Cont> Encabezados_Cierres_Docs_Cont
        {
            get
            {
                // First access creates an empty collection, so callers can Add without a null
                // check, and hooks the handler that maintains each item's back reference.
                if (this.encabezados_Cierres_Docs_Cont == null)
                {
                    this.encabezados_Cierres_Docs_Cont = new TrackableCollection<Encabezados_Cierres_Docs_Cont>();
                    this.encabezados_Cierres_Docs_Cont.CollectionChanged += FixupEncabezados_Cierres_Docs_Cont;
                }
                return this.encabezados_Cierres_Docs_Cont;
            }
            set
            {
                // Replacing the collection moves the handler from the old instance to the new one,
                // so edits to a detached collection no longer change this entity's children; items
                // already in the new collection are not fixed up by this setter.
                if (!ReferenceEquals(this.encabezados_Cierres_Docs_Cont, value))
                {
                    if (this.encabezados_Cierres_Docs_Cont != null)
                    {
                        this.encabezados_Cierres_Docs_Cont.CollectionChanged -= FixupEncabezados_Cierres_Docs_Cont;
                    }
                    this.encabezados_Cierres_Docs_Cont = value;
                    if (this.encabezados_Cierres_Docs_Cont != null)
                    {
                        this.encabezados_Cierres_Docs_Cont.CollectionChanged += FixupEncabezados_Cierres_Docs_Cont;
                    }
                    this.OnPropertyChanged("Encabezados_Cierres_Docs_Cont");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Encabezados_Cierres_Docs> Encabezados_Cierres_Docs
        {
            get
            {
                if (this.encabezados_Cierres_Docs == null)
                {
                    this.encabezados_Cierres_Docs = new TrackableCollection<Encabezados_Cierres_Docs>();
                    this.encabezados_Cierres_Docs.CollectionChanged += FixupEncabezados_Cierres_Docs;
                }
                return this.encabezados_Cierres_Docs;
            }
            set
            {
                if (!ReferenceEquals(this.encabezados_Cierres_Docs, value))
                {
                    if (this.encabezados_Cierres_Docs != null)
                    {
                        this.encabezados_Cierres_Docs.CollectionChanged -= FixupEncabezados_Cierres_Docs;
                    }
                    this.encabezados_Cierres_Docs = value;
                    if (this.encabezados_Cierres_Docs != null)
                    {
                        this.encabezados_Cierres_Docs.CollectionChanged += FixupEncabezados_Cierres_Docs;
                    }
                    this.OnPropertyChanged("Encabezados_Cierres_Docs");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Encabezados_Cierres> Encabezados_Cierres1
        {
            get
            {
                // This collection holds the headers whose Encabezados_Cierres2 points at this
                // entity; its handler sets or clears that link on each item.
                if (this.encabezados_Cierres1 == null)
                {
                    this.encabezados_Cierres1 = new TrackableCollection<Encabezados_Cierres>();
                    this.encabezados_Cierres1.CollectionChanged += FixupEncabezados_Cierres1;
                }
                return this.encabezados_Cierres1;
            }
            set
            {
                if (!ReferenceEquals(this.encabezados_Cierres1, value))
                {
                    if (this.encabezados_Cierres1 != null)
                    {
                        this.encabezados_Cierres1.CollectionChanged -= FixupEncabezados_Cierres1;
                    }
                    this.encabezados_Cierres1 = value;
                    if (this.encabezados_Cierres1 != null)
                    {
                        this.encabezados_Cierres1.CollectionChanged += FixupEncabezados_Cierres1;
                    }
                    this.OnPropertyChanged("Encabezados_Cierres1");
                }
            }
        }
        [DataMember]
        public TrackableCollection<Encabezados_Cierres_FormasPago> Encabezados_Cierres_FormasPago
        {
            get
            {
                if (this.encabezados_Cierres_FormasPago == null)
                {
                    this.encabezados_Cierres_FormasPago = new TrackableCollection<Encabezados_Cierres_FormasPago>();
                    this.encabezados_Cierres_FormasPago.CollectionChanged += FixupEncabezados_Cierres_FormasPago;
                }
                return this.encabezados_Cierres_FormasPago;
            }
            set
            {
                if (!ReferenceEquals(this.encabezados_Cierres_FormasPago, value))
                {
                    if (this.encabezados_Cierres_FormasPago != null)
                    {
                        this.encabezados_Cierres_FormasPago.CollectionChanged -= FixupEncabezados_Cierres_FormasPago;
                    }
                    this.encabezados_Cierres_FormasPago = value;
                    if (this.encabezados_Cierres_FormasPago != null)
                    {
                        this.encabezados_Cierres_FormasPago.CollectionChanged += FixupEncabezados_Cierres_FormasPago;
                    }
                    this.OnPropertyChanged("Encabezados_Cierres_FormasPago");
                }
            }
        }
        #endregion

        #region Change Tracking

        /// <summary>
        /// Every primitive and navigation setter ends here, so any accepted change marks the entity
        /// Modified unless it is Added or Deleted; those two states are kept so a new entity stays
        /// an insert and a removed one stays a delete.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists, so this line never sees a
            // null tracker.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The handler is read from the private event field, which is only filled through the
            // explicit interface implementation below.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation: subscribers must go through an INotifyPropertyChanged reference
        /// to attach to the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                }
                return changeTracker;
            }
            // Assigning null is accepted; the next read of the getter then creates a fresh
            // tracker.
            set
            {
                changeTracker = value;
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; setters and Fixup
        /// methods test it so that values arriving from the stream do not trigger relinking or key
        /// clearing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after the whole object is read; it ends the deserialization window and turns change
        /// tracking on through the tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Moves this entity from the previous customer's collection to the new one and copies the
        /// new customer's IdCliente into IdCliente1.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                // The Contains check makes removal a no-op when the previous customer never listed
                // this entity.
                if (previousValue.Encabezados_Cierres.Contains(this))
                {
                    previousValue.Encabezados_Cierres.Remove(this);
                }
            }
    
            // When Clientes is set to null the integer key is left unchanged, since IdCliente1 is
            // not nullable.
            if (Clientes != null)
            {
                Clientes.Encabezados_Cierres.Add(this);
                IdCliente1 = Clientes.IdCliente;
            }
        }

        /// <summary>
        /// skipKeys, when true, keeps IdEncabCierreAnt as it is when the link is set to null; with
        /// the default false the key is cleared to match.
        /// </summary>
        private void FixupEncabezados_Cierres2(Encabezados_Cierres previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                // Removing this entity raises the old header's FixupEncabezados_Cierres1, which
                // does nothing here because Encabezados_Cierres2 has already been reassigned and
                // no longer equals that header.
                if (previousValue.Encabezados_Cierres1.Contains(this))
                {
                    previousValue.Encabezados_Cierres1.Remove(this);
                }
            }
    
            if (Encabezados_Cierres2 != null)
            {
                Encabezados_Cierres2.Encabezados_Cierres1.Add(this);
                // Copies the linked header's id, so IdEncabCierreAnt always reflects the current
                // link after a non-null assignment.
                IdEncabCierreAnt = Encabezados_Cierres2.IdEncabCierre;
            }
            else if (!skipKeys)
            {
                IdEncabCierreAnt = null;
            }
        }

        /// <summary>
        /// Same pattern as FixupEncabezados_Cierres2: detach from the old branch, attach to the new
        /// one and copy IdSucursal, or clear the key when unlinked unless skipKeys is true.
        /// </summary>
        private void FixupSucursales(Sucursales previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                if (previousValue.Encabezados_Cierres.Contains(this))
                {
                    previousValue.Encabezados_Cierres.Remove(this);
                }
            }
    
            if (Sucursales != null)
            {
                Sucursales.Encabezados_Cierres.Add(this);
                IdSucursal = Sucursales.IdSucursal;
            }
            else if (!skipKeys)
            {
                IdSucursal = null;
            }
        }
    
        /// <summary>
        /// Runs on every CollectionChanged of Encabezados_Cierres_Docs_Cont; it can see both
        /// NewItems and OldItems in one event, for example on a Replace.
        /// </summary>
        private void FixupEncabezados_Cierres_Docs_Cont(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cierres_Docs_Cont item in e.NewItems)
                {
                    // Points each added item at this header so the item's own link agrees with the
                    // collection it was added to.
                    item.Encabezados_Cierres = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cierres_Docs_Cont item in e.OldItems)
                {
                    // An item is detached only if it still points at this header; an item already
                    // moved to another header keeps its new link.
                    if (ReferenceEquals(item.Encabezados_Cierres, this))
                    {
                        item.Encabezados_Cierres = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each Encabezados_Cierres_Docs item's Encabezados_Cierres link in step with
        /// membership in this collection, under the same rules as the Docs_Cont handler.
        /// </summary>
        private void FixupEncabezados_Cierres_Docs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cierres_Docs item in e.NewItems)
                {
                    item.Encabezados_Cierres = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cierres_Docs item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Cierres, this))
                    {
                        item.Encabezados_Cierres = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Adding a header here sets its Encabezados_Cierres2 to this entity, which in turn runs
        /// that header's FixupEncabezados_Cierres2 and sets its IdEncabCierreAnt to this
        /// IdEncabCierre.
        /// </summary>
        private void FixupEncabezados_Cierres1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cierres item in e.NewItems)
                {
                    // The item's setter calls Encabezados_Cierres1.Add(this) on this same
                    // collection through its fixup.
                    item.Encabezados_Cierres2 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cierres item in e.OldItems)
                {
                    // Clearing the link runs the item's fixup, which sets its IdEncabCierreAnt to
                    // null because skipKeys is false.
                    if (ReferenceEquals(item.Encabezados_Cierres2, this))
                    {
                        item.Encabezados_Cierres2 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps each payment-form item's Encabezados_Cierres link matching its membership in
        /// Encabezados_Cierres_FormasPago, setting it on add and clearing it on removal only when
        /// it still points here.
        /// </summary>
        private void FixupEncabezados_Cierres_FormasPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cierres_FormasPago item in e.NewItems)
                {
                    item.Encabezados_Cierres = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cierres_FormasPago item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_Cierres, this))
                    {
                        item.Encabezados_Cierres = null;
                    }
                }
            }
        }
        #endregion
    
    }
}
