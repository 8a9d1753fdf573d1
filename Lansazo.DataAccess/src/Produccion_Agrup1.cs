/*
 * Serializable entity that records its own edit state. Each property setter that sees a real
 * change calls OnPropertyChanged, which marks the lazily created ChangeTracker as Modified unless
 * it is Added or Deleted, then raises PropertyChanged. The Inventarios collection keeps each
 * item's Produccion_Agrup1 reference pointing at this object by handling CollectionChanged.
 * Deserialization callbacks pause that fixup while the object is filled and set
 * ChangeTrackingEnabled once it is done.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;

    /// <summary>
    /// IsReference keeps object identity in the serialized graph, so an instance shared by several
    /// Inventarios items is written once and back-references do not loop.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Produccion_Agrup1 : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdAgrup1;
        private string _CodigoAgrup1;
        private string _NomAgrup1;
        private bool _EsEspecial;
        private string _Nota;
        private bool _EsActivo;
        private TrackableCollection<Inventarios> _Inventarios;
        private ObjectChangeTracker _changeTracker;

        public Produccion_Agrup1()
        {
        }

        [DataMember]
        public int IdAgrup1
        {
            get
            {
                return _IdAgrup1;
            }
            set
            {
                // Assigning the value already held returns early: the state is not set to Modified
                // and no event fires.
                if (_IdAgrup1 != value)
                {
                    _IdAgrup1 = value;
                    OnPropertyChanged("IdAgrup1");
                }
            }
        }

        [DataMember]
        public string CodigoAgrup1
        {
            get
            {
                return _CodigoAgrup1;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // instance counts as no change.
                if (_CodigoAgrup1 != value)
                {
                    _CodigoAgrup1 = value;
                    OnPropertyChanged("CodigoAgrup1");
                }
            }
        }

        [DataMember]
        public string NomAgrup1
        {
            get
            {
                return _NomAgrup1;
            }
            set
            {
                if (_NomAgrup1 != value)
                {
                    _NomAgrup1 = value;
                    OnPropertyChanged("NomAgrup1");
                }
            }
        }

        [DataMember]
        public bool EsEspecial
        {
            get
            {
                return _EsEspecial;
            }
            set
            {
                if (_EsEspecial != value)
                {
                    _EsEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }

        [DataMember]
        public string Nota
        {
            get
            {
                return _Nota;
            }
            set
            {
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }

        [DataMember]
        public bool EsActivo
        {
            get
            {
                return _EsActivo;
            }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                 // The getter never returns null, and the handler is attached at creation so the
                 // first items added are fixed up too.
                 if (_Inventarios == null)
                    {
                        _Inventarios = new TrackableCollection<Inventarios>();
                        _Inventarios.CollectionChanged += FixupInventarios;
                    }
                return _Inventarios;
            }
            set
            {
                // Unhooking the old collection stops it from pointing items at this object later;
                // items already inside a newly assigned collection are not fixed up, since only
                // later changes raise CollectionChanged.
                if (!ReferenceEquals(_Inventarios, value))
                {
                    if (_Inventarios != null)
                    {
                        _Inventarios.CollectionChanged -= FixupInventarios;
                    }
                    _Inventarios = value;
                    if (_Inventarios != null)
                    {
                        _Inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }

        /// <summary>
        /// CallerMemberName fills the name only when a caller omits it. For example, on an entity
        /// whose state is Added, setting NomAgrup1 keeps Added but still raises PropertyChanged.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Reading ChangeTracker creates a tracker if none exists, so this never meets a null
            // tracker.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Implemented explicitly, so subscribers must reach the event through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Serialized with the entity so its state travels along; assigning null makes the next
        /// read create a fresh tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }

        /// <summary>
        /// Set true only between the two serialization callbacks below.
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
            // Tracking is switched on after every deserialization, whatever value the stream
            // carried.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Association Fixup

        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Filling the collection from the stream must not run item setters, so fixup is
            // skipped until deserialization ends.
            if (IsDeserializing)
                return;

            if (e.NewItems != null)
            {
                // Each added item is pointed at this object, even if it referenced another
                // Produccion_Agrup1.
                foreach (Inventarios item in e.NewItems)
                {
                    item.Produccion_Agrup1 = this;
                }
            }
	        
            // An event carrying neither list changes no item.
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    // Clearing only when the item still points here means an item already moved to
                    // another group keeps its new owner.
                    if (ReferenceEquals(item.Produccion_Agrup1, this))
                    {
                        item.Produccion_Agrup1 = null;
                    }
                }
            }
        }

        #endregion

    }
}
