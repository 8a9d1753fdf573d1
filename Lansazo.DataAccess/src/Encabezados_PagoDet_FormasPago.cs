/*
 * A payment-method row that keeps its foreign-key values, its four parent references and its three
 * child collections consistent with each other while tracking whether it has changed. Every setter
 * acts only on a real change, raises PropertyChanged and moves the change tracker to Modified
 * unless the row is Added or Deleted. Setting a parent reference runs a Fixup method that moves
 * this row between the parents' child collections and copies the parent's key into the matching
 * scalar. Changes to a child collection set or clear each child's back-reference. The serializer
 * callbacks raise IsDeserializing, which suspends all fixups until deserialization ends;
 * IsReference lets the serializer write the resulting cycles as references.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess
{
    [DataContract(IsReference=true)]
    public partial class Encabezados_PagoDet_FormasPago : IObjectWithEstate, INotifyPropertyChanged
    {
        System.Int32 idFormaPago = default(System.Int32);

        [DataMember]
        public int IdFormaPago
        {
            get
            {
                return this.idFormaPago;
            }
            set
            {
                // The setter compares values first, so assigning the current value raises no event
                // and leaves the tracker state alone.
                if (this.idFormaPago != value)
                {
                    this.idFormaPago = value;
                    this.OnPropertyChanged("IdFormaPago");
                }
            }
        }

        System.String nomFormaPago = default(System.String);

        [DataMember]
        public string NomFormaPago
        {
            get
            {
                return this.nomFormaPago;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // instance counts as no change.
                if (this.nomFormaPago != value)
                {
                    this.nomFormaPago = value;
                    this.OnPropertyChanged("NomFormaPago");
                }
            }
        }

        /// <summary>
        /// This key mirrors Clientes.IdCliente. FixupClientes writes it whenever the Clientes
        /// reference is set or cleared.
        /// </summary>
        System.Nullable<System.Int32> idClienteBanco = default(System.Nullable<System.Int32>);

        [DataMember]
        public Nullable<int> IdClienteBanco
        {
            get
            {
                return this.idClienteBanco;
            }
            set
            {
                // Nullable comparison treats null and a number as different and two nulls as
                // equal, so changing from null to 0 counts as a change.
                if (this.idClienteBanco != value)
                {
                    // A loaded client whose IdCliente no longer matches the new key is dropped so
                    // the reference and the key cannot disagree. For example, with key 3 and a
                    // loaded client 3, setting 7 sets Clientes to null. FixupClientes then removes
                    // this row from client 3's collection and re-enters this setter with null,
                    // which raises a notification. The next line then stores 7 and raises again.
                    // The key ends at 7 with no client loaded.
                    if (!this.IsDeserializing && this.Clientes != null && this.Clientes.IdCliente != value)
                    {
                        this.Clientes = null;
                    }
                    this.idClienteBanco = value;
                    this.OnPropertyChanged("IdClienteBanco");
                }
            }
        }

        System.Nullable<System.Int32> idContab = default(System.Nullable<System.Int32>);

        [DataMember]
        public Nullable<int> IdContab
        {
            get
            {
                return this.idContab;
            }
            set
            {
                if (this.idContab != value)
                {
                    // This follows the IdClienteBanco pattern. Clearing the mismatched
                    // Contabilizaciones runs FixupContabilizaciones, which takes this row out of
                    // the old object's collection before the new key is stored.
                    if (!this.IsDeserializing && this.Contabilizaciones != null && this.Contabilizaciones.IdContab != value)
                    {
                        this.Contabilizaciones = null;
                    }
                    this.idContab = value;
                    this.OnPropertyChanged("IdContab");
                }
            }
        }

        /// <summary>
        /// A plain value with no related reference, so no fixup is involved.
        /// </summary>
        System.Nullable<System.Decimal> valorComision = default(System.Nullable<System.Decimal>);

        [DataMember]
        public Nullable<decimal> ValorComision
        {
            get
            {
                return this.valorComision;
            }
            set
            {
                if (this.valorComision != value)
                {
                    this.valorComision = value;
                    this.OnPropertyChanged("ValorComision");
                }
            }
        }

        System.Nullable<System.Int32> idAgrup = default(System.Nullable<System.Int32>);

        [DataMember]
        public Nullable<int> IdAgrup
        {
            get
            {
                return this.idAgrup;
            }
            set
            {
                if (this.idAgrup != value)
                {
                    // This drops a grouping whose IdAgrup differs from the new key. That is
                    // skipped while deserializing, when keys and references arrive in no fixed
                    // order.
                    if (!this.IsDeserializing && this.Encabezados_PagoDet_Agrupacion != null && this.Encabezados_PagoDet_Agrupacion.IdAgrup != value)
                    {
                        this.Encabezados_PagoDet_Agrupacion = null;
                    }
                    this.idAgrup = value;
                    this.OnPropertyChanged("IdAgrup");
                }
            }
        }

        System.Nullable<System.Int32> idTipoTarj = default(System.Nullable<System.Int32>);

        [DataMember]
        public Nullable<int> IdTipoTarj
        {
            get
            {
                return this.idTipoTarj;
            }
            set
            {
                if (this.idTipoTarj != value)
                {
                    // This is the same key-versus-reference check for the card-type parent,
                    // compared on its IdTipoTarj.
                    if (!this.IsDeserializing && this.Encabezados_PagoDet_TiposTarj != null && this.Encabezados_PagoDet_TiposTarj.IdTipoTarj != value)
                    {
                        this.Encabezados_PagoDet_TiposTarj = null;
                    }
                    this.idTipoTarj = value;
                    this.OnPropertyChanged("IdTipoTarj");
                }
            }
        }

        System.Boolean esEspecial = default(System.Boolean);

        [DataMember]
        public bool EsEspecial
        {
            get
            {
                return this.esEspecial;
            }
            set
            {
                if (this.esEspecial != value)
                {
                    this.esEspecial = value;
                    this.OnPropertyChanged("EsEspecial");
                }
            }
        }


        [DataMember]
        public Contabilizaciones Contabilizaciones
        {
            get
            {
                return this.contabilizaciones;
            }
            set
            {
                // Reference equality is used, so assigning a different object with the same key
                // still counts as a change and runs the fixup.
                if (!ReferenceEquals(this.contabilizaciones, value))
                {
                    // The old parent is kept so the fixup can remove this row from its collection.
                    // The field is written first so the fixup reads the new parent through the
                    // property.
                    var previousValue = this.contabilizaciones;
                    this.contabilizaciones = value;
                    FixupContabilizaciones(previousValue);
                    this.OnPropertyChanged("Contabilizaciones");
                }
            }
        }
        /// <summary>
        /// The backing field is set directly only by the setter above. All other code goes through
        /// the property so fixups run.
        /// </summary>
        Contabilizaciones contabilizaciones;

        [DataMember]
        public Encabezados_PagoDet_Agrupacion Encabezados_PagoDet_Agrupacion
        {
            get
            {
                return this.encabezados_PagoDet_Agrupacion;
            }
            set
            {
                if (!ReferenceEquals(this.encabezados_PagoDet_Agrupacion, value))
                {
                    var previousValue = this.encabezados_PagoDet_Agrupacion;
                    this.encabezados_PagoDet_Agrupacion = value;
                    FixupEncabezados_PagoDet_Agrupacion(previousValue);
                    this.OnPropertyChanged("Encabezados_PagoDet_Agrupacion");
                }
            }
        }
        Encabezados_PagoDet_Agrupacion encabezados_PagoDet_Agrupacion;

        [DataMember]
        public Encabezados_PagoDet_TiposTarj Encabezados_PagoDet_TiposTarj
        {
            get
            {
                return this.encabezados_PagoDet_TiposTarj;
            }
            set
            {
                if (!ReferenceEquals(this.encabezados_PagoDet_TiposTarj, value))
                {
                    var previousValue = this.encabezados_PagoDet_TiposTarj;
                    this.encabezados_PagoDet_TiposTarj = value;
                    FixupEncabezados_PagoDet_TiposTarj(previousValue);
                    this.OnPropertyChanged("Encabezados_PagoDet_TiposTarj");
                }
            }
        }
        Encabezados_PagoDet_TiposTarj encabezados_PagoDet_TiposTarj;

        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return this.clientes;
            }
            set
            {
                if (!ReferenceEquals(this.clientes, value))
                {
                    // FixupClientes runs before the notification, so listeners see IdClienteBanco
                    // already updated to the new client's IdCliente.
                    var previousValue = this.clientes;
                    this.clientes = value;
                    FixupClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }
        Clientes clientes;

        [DataMember]
        public TrackableCollection<Encabezados_Cierres_FormasPago> Encabezados_Cierres_FormasPago
        {
            get
            {
                // The collection is created on first read with the fixup handler attached, so this
                // getter never returns null while the field is null.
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
                    // The handler is detached from the outgoing collection so it no longer drives
                    // fixups for this row. Items in either collection keep their back-references,
                    // because only CollectionChanged events trigger fixups.
                    if (this.encabezados_Cierres_FormasPago != null)
                    {
                        this.encabezados_Cierres_FormasPago.CollectionChanged -= FixupEncabezados_Cierres_FormasPago;
                    }
                    this.encabezados_Cierres_FormasPago = value;
                    if (this.encabezados_Cierres_FormasPago != null)
                    {
                        this.encabezados_Cierres_FormasPago.CollectionChanged += FixupEncabezados_Cierres_FormasPago;
                    }
                    // Replacing the collection also marks this row Modified through
                    // OnPropertyChanged.
                    this.OnPropertyChanged("Encabezados_Cierres_FormasPago");
                }
            }
        }
        TrackableCollection<Encabezados_Cierres_FormasPago> encabezados_Cierres_FormasPago;

        [DataMember]
        public TrackableCollection<Encabezados_PagoDet> Encabezados_PagoDet
        {
            get
            {
                if (this.encabezados_PagoDet == null)
                {
                    this.encabezados_PagoDet = new TrackableCollection<Encabezados_PagoDet>();
                    this.encabezados_PagoDet.CollectionChanged += FixupEncabezados_PagoDet;
                }
                return this.encabezados_PagoDet;
            }
            set
            {
                // Same replacement rule as the closing-records collection: the handler moves to
                // the new collection and no item is re-parented.
                if (!ReferenceEquals(this.encabezados_PagoDet, value))
                {
                    if (this.encabezados_PagoDet != null)
                    {
                        this.encabezados_PagoDet.CollectionChanged -= FixupEncabezados_PagoDet;
                    }
                    this.encabezados_PagoDet = value;
                    if (this.encabezados_PagoDet != null)
                    {
                        this.encabezados_PagoDet.CollectionChanged += FixupEncabezados_PagoDet;
                    }
                    this.OnPropertyChanged("Encabezados_PagoDet");
                }
            }
        }
        TrackableCollection<Encabezados_PagoDet> encabezados_PagoDet;

        [DataMember]
        public TrackableCollection<FormasPago> FormasPago
        {
            get
            {
                // This is lazily created like the other two collections. A collection assigned
                // through the setter, including a deserialized one, gets the handler there
                // instead.
                if (this.formasPago == null)
                {
                    this.formasPago = new TrackableCollection<FormasPago>();
                    this.formasPago.CollectionChanged += FixupFormasPago;
                }
                return this.formasPago;
            }
            set
            {
                if (!ReferenceEquals(this.formasPago, value))
                {
                    if (this.formasPago != null)
                    {
                        this.formasPago.CollectionChanged -= FixupFormasPago;
                    }
                    this.formasPago = value;
                    if (this.formasPago != null)
                    {
                        this.formasPago.CollectionChanged += FixupFormasPago;
                    }
                    this.OnPropertyChanged("FormasPago");
                }
            }
        }
        TrackableCollection<FormasPago> formasPago;

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted survive later edits, so a new row is still inserted and a deleted
            // one still removed. Any other state becomes Modified. Every setter in this class,
            // navigation properties and collection replacement included, ends here.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
                this.ChangeTracker.State = EntityStateLocal.Modified;
            // The private event has no subscribers until someone attaches through the
            // INotifyPropertyChanged interface, so null means nobody listens.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is implemented explicitly, so callers must reach the event through the
        /// INotifyPropertyChanged interface. Both accessors forward to the private event that
        /// OnPropertyChanged raises.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }

        event PropertyChangedEventHandler PropertyChanged;

        ObjectChangeTracker changeTracker; 

        /// <summary>
        /// The tracker is created on first access, so OnPropertyChanged can read its State at any
        /// time. Assigning null through the setter just makes the next read create a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.changeTracker == null)
                {
                    this.changeTracker = new ObjectChangeTracker();
                }
                return this.changeTracker;
            }
            set { this.changeTracker = value; }
        }

        System.Boolean isDeserializing = default(System.Boolean);

        /// <summary>
        /// Only the two serializer callbacks change this flag. Setters and fixups read it to skip
        /// graph maintenance while the object is being filled.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return this.isDeserializing; }
            private set { this.isDeserializing = value; }
        }

        /// <summary>
        /// The serializer calls this before filling members, so the setters assigned during
        /// deserialization neither drop references nor run fixups.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is switched on after the object is filled. If no tracker came from the
            // stream, the getter creates one here.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

    	/// <summary>
    	/// This moves this row from the previous Contabilizaciones' child collection to the current
    	/// one and syncs IdContab. With the default skipKeys of false, clearing the reference also
    	/// clears the key. With true, the key would be left as it was.
    	/// </summary>
    	private void FixupContabilizaciones(Contabilizaciones previousValue, bool skipKeys = false)
    	{
            if (this.IsDeserializing)
            {
                return;
            }
    
            // The Contains test avoids a removal when the old parent's collection no longer holds
            // this row.
            if (previousValue != null && previousValue.Encabezados_PagoDet_FormasPago.Contains(this))
            {
                previousValue.Encabezados_PagoDet_FormasPago.Remove(this);
            }
    
            if (this.Contabilizaciones != null)
            {
                this.Contabilizaciones.Encabezados_PagoDet_FormasPago.Add(this);
                // The key is copied after adding to the collection. The IdContab setter sees a
                // reference whose key already matches, so it keeps the reference.
                this.IdContab = this.Contabilizaciones.IdContab;
            }
            else if (!skipKeys)
            {
                // This runs when the reference was set to null. It leaves no key pointing at a
                // parent that is no longer attached.
                this.IdContab = null;
            }
        }
    	/// <summary>
    	/// This follows the same steps as FixupContabilizaciones for the grouping parent and keeps
    	/// IdAgrup equal to its IdAgrup, or null when it is detached.
    	/// </summary>
    	private void FixupEncabezados_PagoDet_Agrupacion(Encabezados_PagoDet_Agrupacion previousValue, bool skipKeys = false)
    	{
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_PagoDet_FormasPago.Contains(this))
            {
                previousValue.Encabezados_PagoDet_FormasPago.Remove(this);
            }
    
            if (this.Encabezados_PagoDet_Agrupacion != null)
            {
                this.Encabezados_PagoDet_Agrupacion.Encabezados_PagoDet_FormasPago.Add(this);
                this.IdAgrup = this.Encabezados_PagoDet_Agrupacion.IdAgrup;
            }
            else if (!skipKeys)
            {
                this.IdAgrup = null;
            }
        }
    	/// <summary>
    	/// This follows the same steps for the card-type parent and keeps IdTipoTarj in line with
    	/// it.
    	/// </summary>
    	private void FixupEncabezados_PagoDet_TiposTarj(Encabezados_PagoDet_TiposTarj previousValue, bool skipKeys = false)
    	{
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_PagoDet_FormasPago.Contains(this))
            {
                previousValue.Encabezados_PagoDet_FormasPago.Remove(this);
            }
    
            if (this.Encabezados_PagoDet_TiposTarj != null)
            {
                this.Encabezados_PagoDet_TiposTarj.Encabezados_PagoDet_FormasPago.Add(this);
                this.IdTipoTarj = this.Encabezados_PagoDet_TiposTarj.IdTipoTarj;
            }
            else if (!skipKeys)
            {
                this.IdTipoTarj = null;
            }
        }
    	/// <summary>
    	/// This follows the same steps for the client. The key property is named IdClienteBanco
    	/// while the parent's key is IdCliente.
    	/// </summary>
    	private void FixupClientes(Clientes previousValue, bool skipKeys = false)
    	{
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Encabezados_PagoDet_FormasPago.Contains(this))
            {
                previousValue.Encabezados_PagoDet_FormasPago.Remove(this);
            }
    
            if (this.Clientes != null)
            {
                this.Clientes.Encabezados_PagoDet_FormasPago.Add(this);
                // Because the loaded client's IdCliente equals the value being set, the
                // IdClienteBanco setter leaves Clientes in place.
                this.IdClienteBanco = this.Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                this.IdClienteBanco = null;
            }
        }
    	/// <summary>
    	/// This keeps each closing record's back-reference in line with membership in this
    	/// collection. A Reset event carries neither NewItems nor OldItems, so clearing the
    	/// collection changes no item.
    	/// </summary>
    	private void FixupEncabezados_Cierres_FormasPago(object sender, NotifyCollectionChangedEventArgs e)
    	{
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cierres_FormasPago item in e.NewItems)
                {
                    // An added item is pointed at this row. Its own setter can then remove it from
                    // any other parent's collection.
                    item.Encabezados_PagoDet_FormasPago = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cierres_FormasPago item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here. An item already
                    // moved to another parent keeps that parent.
                    if (ReferenceEquals(item.Encabezados_PagoDet_FormasPago, this))
                    {
                        item.Encabezados_PagoDet_FormasPago = null;
                    }
                }
            }
        }
    	/// <summary>
    	/// This applies the same add and remove rules to payment-detail children through their
    	/// Encabezados_PagoDet_FormasPago property.
    	/// </summary>
    	private void FixupEncabezados_PagoDet(object sender, NotifyCollectionChangedEventArgs e)
    	{
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados_PagoDet item in e.NewItems)
                {
                    item.Encabezados_PagoDet_FormasPago = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados_PagoDet item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_PagoDet_FormasPago, this))
                    {
                        item.Encabezados_PagoDet_FormasPago = null;
                    }
                }
            }
        }
    	/// <summary>
    	/// This applies the same add and remove rules to FormasPago children, with the same
    	/// ownership check on removal.
    	/// </summary>
    	private void FixupFormasPago(object sender, NotifyCollectionChangedEventArgs e)
    	{
            if (this.IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FormasPago item in e.NewItems)
                {
                    item.Encabezados_PagoDet_FormasPago = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FormasPago item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados_PagoDet_FormasPago, this))
                    {
                        item.Encabezados_PagoDet_FormasPago = null;
                    }
                }
            }
        }
    }
}
