/*
 * Represents one grouping record with an id, code, name, active flag and note, and links it to
 * three child collections: commission settings, POS items and inventory items. Every property
 * setter calls OnPropertyChanged only when the value actually differs. That call raises
 * PropertyChanged and moves the ChangeTracker to Modified unless the entity is Added or Deleted.
 * Each child collection is created on first read and hooked to a fixup handler, so adding an item
 * points that item back at this group and removing it clears the link. Fixups are suppressed
 * between the OnDeserializing and OnDeserialized callbacks, after which change tracking is
 * switched on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Inventarios_Agrup1
    [DataContract(IsReference = true)]
    public partial class Inventarios_Agrup1 : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Key value; like the other scalar setters, assigning an equal value does nothing and does
        /// not touch the change tracker.
        /// </summary>
        [DataMember]
        public int IdAgrup1
        {
            get { return _idAgrup1; }
            set
            {
                if (_idAgrup1 != value)
                {
                    _idAgrup1 = value;
                    OnPropertyChanged("IdAgrup1");
                }
            }
        }
        private int _idAgrup1;
    
        [DataMember]
        public string CodigoAgrup1
        {
            get { return _codigoAgrup1; }
            set
            {
                // String comparison here is by value, so assigning equal text from a different
                // string instance leaves the state unchanged.
                if (_codigoAgrup1 != value)
                {
                    _codigoAgrup1 = value;
                    OnPropertyChanged("CodigoAgrup1");
                }
            }
        }
        private string _codigoAgrup1;
    
        [DataMember]
        public string NomAgrup1
        {
            get { return _nomAgrup1; }
            set
            {
                if (_nomAgrup1 != value)
                {
                    _nomAgrup1 = value;
                    OnPropertyChanged("NomAgrup1");
                }
            }
        }
        private string _nomAgrup1;
    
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
    
        [DataMember]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reading this property never yields null: on first access an empty collection is created
        /// and subscribed to FixupComisiones_Configuracion, including after the property was set to
        /// null.
        /// </summary>
        [DataMember]
        public TrackableCollection<Comisiones_Configuracion> Comisiones_Configuracion
        {
            get
            {
                if (_comisiones_Configuracion == null)
                {
                    _comisiones_Configuracion = new TrackableCollection<Comisiones_Configuracion>();
                    _comisiones_Configuracion.CollectionChanged += FixupComisiones_Configuracion;
                }
                return _comisiones_Configuracion;
            }
            set
            {
                // Replacing the collection moves the fixup subscription from the old instance to
                // the new one, so edits to the detached collection no longer affect this group;
                // items already in the assigned collection get no fixup, because assignment raises
                // no CollectionChanged.
                if (!ReferenceEquals(_comisiones_Configuracion, value))
                {
                    var previousValue = _comisiones_Configuracion;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupComisiones_Configuracion;
                    }
                    _comisiones_Configuracion = value;
                    if (_comisiones_Configuracion != null)
                    {
                        _comisiones_Configuracion.CollectionChanged += FixupComisiones_Configuracion;
                    }
                    OnPropertyChanged("Comisiones_Configuracion");
                }
            }
        }
        private TrackableCollection<Comisiones_Configuracion> _comisiones_Configuracion;
    
        /// <summary>
        /// Same lazy-create and resubscribe pattern as Comisiones_Configuracion, wired to
        /// FixupInterfazPos_Items.
        /// </summary>
        [DataMember]
        public TrackableCollection<InterfazPos_Items> InterfazPos_Items
        {
            get
            {
                if (_interfazPos_Items == null)
                {
                    _interfazPos_Items = new TrackableCollection<InterfazPos_Items>();
                    _interfazPos_Items.CollectionChanged += FixupInterfazPos_Items;
                }
                return _interfazPos_Items;
            }
            set
            {
                if (!ReferenceEquals(_interfazPos_Items, value))
                {
                    var previousValue = _interfazPos_Items;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupInterfazPos_Items;
                    }
                    _interfazPos_Items = value;
                    if (_interfazPos_Items != null)
                    {
                        _interfazPos_Items.CollectionChanged += FixupInterfazPos_Items;
                    }
                    OnPropertyChanged("InterfazPos_Items");
                }
            }
        }
        private TrackableCollection<InterfazPos_Items> _interfazPos_Items;
    
        /// <summary>
        /// Same pattern again, wired to FixupInventarios.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                if (_inventarios == null)
                {
                    _inventarios = new TrackableCollection<Inventarios>();
                    _inventarios.CollectionChanged += FixupInventarios;
                }
                return _inventarios;
            }
            set
            {
                if (!ReferenceEquals(_inventarios, value))
                {
                    var previousValue = _inventarios;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupInventarios;
                    }
                    _inventarios = value;
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private TrackableCollection<Inventarios> _inventarios;

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// Every scalar and collection setter funnels here. Added and Deleted are kept and any
        /// other state becomes Modified: an entity in Unchanged becomes Modified after its name
        /// changes, while a newly Added one stays Added. Reading ChangeTracker here also creates
        /// the tracker if none exists.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Handlers are reached only through this explicit interface event, so a caller must cast
        /// to INotifyPropertyChanged to subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Lazily created on first read; the setter accepts null, in which case the next read
        /// creates a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get {
                if(_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        
        #region ChangeTracking Methods
        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the three fixup
        /// handlers return early while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Whatever value arrived in the serialized tracker for this flag is overridden with
            // true once deserialization completes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Keeps each child's Inventarios_Agrup1 reference in step with membership in
        /// Comisiones_Configuracion. New items are pointed at this group; removed items are set to
        /// null only if they still point here, so an item already reassigned to another group keeps
        /// that group.
        /// </summary>
        private void FixupComisiones_Configuracion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // NewItems and OldItems can each be null depending on the kind of change, for example
            // a pure add has no OldItems, so each list is checked separately.
            if (e.NewItems != null)
            {
                foreach (Comisiones_Configuracion item in e.NewItems)
                {
                    item.Inventarios_Agrup1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Comisiones_Configuracion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Agrup1, this))
                    {
                        item.Inventarios_Agrup1 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same membership fixup as FixupComisiones_Configuracion, applied to InterfazPos_Items
        /// children.
        /// </summary>
        private void FixupInterfazPos_Items(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (InterfazPos_Items item in e.NewItems)
                {
                    item.Inventarios_Agrup1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (InterfazPos_Items item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Agrup1, this))
                    {
                        item.Inventarios_Agrup1 = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same fixup for Inventarios children; on a replace both loops run, linking the new item
        /// and unlinking the old one if it still points here.
        /// </summary>
        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    item.Inventarios_Agrup1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Agrup1, this))
                    {
                        item.Inventarios_Agrup1 = null;
                    }
                }
            }
        }

        #endregion

        #endregion

    }
}
