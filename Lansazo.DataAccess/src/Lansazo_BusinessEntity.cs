/*
 * Defines two shapes of the same entities: plain classes with auto-properties and no tracking, and
 * self-tracking classes serialized with DataContract. In the tracking classes, each setter calls
 * OnPropertyChanged only when the value really changes; that call marks the ChangeTracker Modified
 * and then notifies any listeners. Each navigation collection is wired to a fixup handler that
 * sets or clears the back-reference on child items as they are added or removed. The
 * OnDeserializing and OnDeserialized callbacks raise and clear IsDeserializing, which stops fixup
 * while a graph is being read, and then turn change tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Lansazo.DataAccess
{
    // Clase no-ref
    public partial class Nomina_Sueldos_NoRef
    {
        /// <summary>
        /// Plain auto-properties: setting them raises no notification and touches no change
        /// tracker.
        /// </summary>
        public int IdSueldo { get; set; }
        public int IdContrato { get; set; }
        public System.DateTime FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public decimal Sueldo { get; set; }
        public bool EsActivo { get; set; }
        /// <summary>
        /// Virtual reference to the plain contract object; nothing in this class keeps the two
        /// sides of the link in step.
        /// </summary>
        public virtual Nomina_Contratos_NoRef Nomina_Contratos { get; set; }
    }
    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so the cycle between a
    /// Nomina_Tiempos and the Nomina_Movimientos that point back at it is written once, not
    /// followed forever.
    /// </summary>
    [DataContract(IsReference=true)]
    public  class Nomina_Tiempos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember]
        public int IdTiempo
        {
            get { return _idTiempo; }
            set
            {
                // Assigning the value already held returns without calling OnPropertyChanged, so
                // the tracker state is left as it was; setting IdTiempo from 5 to 5 does nothing.
                if (_idTiempo != value)
                {
                    _idTiempo = value;
                    OnPropertyChanged("IdTiempo");
                }
            }
        }
        private int _idTiempo;
        [DataMember]
        public string NomTiempo
        {
            get { return _nomTiempo; }
            set
            {
                // For strings, != compares content, so assigning an equal string with a different
                // reference counts as no change.
                if (_nomTiempo != value)
                {
                    _nomTiempo = value;
                    OnPropertyChanged("NomTiempo");
                }
            }
        }
        private string _nomTiempo;
        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;
        #endregion
        #region Navigation Properties
        [DataMember]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos
        {
            get
            {
                // Created on first read, with the fixup handler attached, so the getter never
                // returns null; reading it does not call OnPropertyChanged.
                if (_nomina_Movimientos == null)
                {
                    _nomina_Movimientos = new TrackableCollection<Nomina_Movimientos>();
                    _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                }
                return _nomina_Movimientos;
            }
            set
            {
                // The handler moves from the old collection to the new one, so later edits to the
                // old collection no longer fix up items against this entity. Items already inside
                // the assigned collection raise no CollectionChanged, so their back-references are
                // not set here.
                if (!ReferenceEquals(_nomina_Movimientos, value))
                {
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged -= FixupNomina_Movimientos;
                    }
                    _nomina_Movimientos = value;
                    if (_nomina_Movimientos != null)
                    {
                        _nomina_Movimientos.CollectionChanged += FixupNomina_Movimientos;
                    }
                    // Replacing the whole collection, or setting it to null, counts as a change
                    // and marks the entity Modified. After null, the next read builds a new empty
                    // collection.
                    OnPropertyChanged("Nomina_Movimientos");
                }
            }
        }
        private TrackableCollection<Nomina_Movimientos> _nomina_Movimientos;
    
        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are; any other state becomes Modified. A newly
            // Added entity that is renamed therefore stays Added, so it is still saved as an
            // insert.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        // Explicit implementation of PropertyChanged, so we don't expose this event publicly.
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
   
        /// <summary>
        /// Lazily created so callers can read State without a null check; assigning null is allowed
        /// and the next read makes a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (changeTracker == null)
                    changeTracker = new ObjectChangeTracker();
                return changeTracker;
            }
            set { this.changeTracker = value; }
        }
        private ObjectChangeTracker changeTracker;
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Runs before the serializer fills members, so any collection additions made while the
        /// graph is being read skip fixup and keep the back-references that come from the stream.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so fixup and tracking both apply
            // only to edits made after the object is fully read.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
   
    
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// New children get their back-reference set to this entity. A removed child is cleared
        /// only if it still points here. If it was first added to another Nomina_Tiempos and then
        /// removed from this one, it keeps the other owner.
        /// </summary>
        private void FixupNomina_Movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Nomina_Movimientos item in e.NewItems)
                {
                    item.Nomina_Tiempos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_Tiempos, this))
                    {
                        item.Nomina_Tiempos = null;
                    }
                }
            }
        }
        #endregion
    }
    
    // Clase no-ref
    public  class Nomina_Tiempos_NoRef
    {
        /// <summary>
        /// Plain counterpart: the collection has no fixup handler, so adding an item does not set
        /// its back-reference.
        /// </summary>
        public int IdTiempo { get; set; }
        public string NomTiempo { get; set; }
        public bool EsActivo { get; set; }
        public virtual ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos { get; set; }
    }
    /// <summary>
    /// Same self-tracking pattern as Nomina_Tiempos, with Nomina_Items as the child collection and
    /// Nomina_Tipos as the back-reference on each item.
    /// </summary>
    [DataContract(IsReference=true)]
    public  class Nomina_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember]
        public int IdTipo
        {
            get { return _idTipo; }
            set
            {
                // Equal values return early, so the tracker is not marked Modified.
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int _idTipo;
        [DataMember]
        public string NomTipo
        {
            get { return _nomTipo; }
            set
            {
                if (_nomTipo != value)
                {
                    _nomTipo = value;
                    OnPropertyChanged("NomTipo");
                }
            }
        }
        private string _nomTipo;
        #endregion
        #region Navigation Properties
        [DataMember]
        public TrackableCollection<Nomina_Items> Nomina_Items
        {
            get
            {
                // Lazy creation with the fixup handler attached, so this getter never returns
                // null.
                if (_nomina_Items == null)
                {
                    _nomina_Items = new TrackableCollection<Nomina_Items>();
                    _nomina_Items.CollectionChanged += FixupNomina_Items;
                }
                return _nomina_Items;
            }
            set
            {
                // The handler moves with the collection, and swapping collections marks this
                // entity Modified.
                if (!ReferenceEquals(_nomina_Items, value))
                {
                    if (_nomina_Items != null)
                    {
                        _nomina_Items.CollectionChanged -= FixupNomina_Items;
                    }
                    _nomina_Items = value;
                    if (_nomina_Items != null)
                    {
                        _nomina_Items.CollectionChanged += FixupNomina_Items;
                    }
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
        private TrackableCollection<Nomina_Items> _nomina_Items;
    
        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted survive property edits; any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        // Explicit implementation of PropertyChanged, so we don't expose this event publicly.
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
   
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily created; assigning null is allowed and the next read replaces it.
            get
            {
                if (changeTracker == null)
                    changeTracker = new ObjectChangeTracker();
                return changeTracker;
            }
            set { this.changeTracker = value; }
        }
        private ObjectChangeTracker changeTracker;
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Sets the flag before members are read, so FixupNomina_Items returns early for the whole
        /// deserialization pass.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clears the flag first, then enables tracking, so later edits are both fixed up and
            // tracked.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
   
    
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps each Nomina_Items item's Nomina_Tipos in step with membership in this collection,
        /// doing nothing while deserializing.
        /// </summary>
        private void FixupNomina_Items(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Nomina_Items item in e.NewItems)
                {
                    item.Nomina_Tipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Items item in e.OldItems)
                {
                    // The reference check leaves an item that has since been attached to another
                    // Nomina_Tipos with its new owner.
                    if (ReferenceEquals(item.Nomina_Tipos, this))
                    {
                        item.Nomina_Tipos = null;
                    }
                }
            }
        }
        #endregion
    }
}
