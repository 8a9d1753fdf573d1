/*
 * Defines a self-tracking RADIAN event entity. Every property setter stores a changed value and
 * calls OnPropertyChanged, which marks the ChangeTracker as Modified and raises PropertyChanged.
 * The Radian_Encabezados collection is created on first use, and FixupRadian_Encabezados keeps
 * each header's Radian_Eventos back-reference in step with what the collection holds. The
 * deserialization callbacks switch that fixup off while the serializer fills the object, then turn
 * change tracking on. IsReference = true keeps object identity, so the cycle between an event and
 * its headers can be serialized.
 */
namespace Lansazo.DataAccess
{
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public partial class Radian_Eventos : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// (PK) Llave única de los eventos de radian.
        /// </summary>
        private int _idEvento;

        /// <summary>
        /// Nombre del evento
        /// </summary>
        private string _nomEvento;

        /// <summary>
        /// Código del evento según DIAN
        /// </summary>
        private string _codigoDian;

        /// <summary>
        /// Marca si el evento es o no activo
        /// </summary>
        private bool _esActivo;

        /// <summary>
        /// Metodo constructor
        /// </summary>
        public Radian_Eventos()
        {
        }

        /// <summary>
        /// (PK) Llave única de los eventos de radian.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int IdEvento
        {
            get { return _idEvento; }
            set
            {
                // object.Equals boxes both ints. Setting the same value again, for example 5 over
                // 5, neither marks the entity Modified nor raises the event.
                if (!object.Equals(_idEvento, value))
                {
                    _idEvento = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nombre del evento
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string NomEvento
        {
            get { return _nomEvento; }
            set
            {
                // String inequality compares content, so an equal string in a different instance
                // is ignored. Assigning null over null is ignored too.
                if (_nomEvento != value)
                {
                    _nomEvento = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Código del evento según DIAN
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string CodigoDian
        {
            get { return _codigoDian; }
            set
            {
                if (_codigoDian != value)
                {
                    _codigoDian = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Marca si el evento es o no activo
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (!object.Equals(_esActivo, value))
                {
                    _esActivo = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stays null until the getter first runs or the setter assigns it.
        /// </summary>
        private TrackableCollection<Radian_Encabezados> _radianEncabezados;

        [System.Runtime.Serialization.DataMember()]
        public TrackableCollection<Radian_Encabezados> Radian_Encabezados
        {
            get
            {
                // The fixup handler is attached when the collection is created, so every header
                // added afterwards gets its back-reference set.
                if (_radianEncabezados == null)
                {
                    _radianEncabezados = new TrackableCollection<Radian_Encabezados>();
                    _radianEncabezados.CollectionChanged += FixupRadian_Encabezados;
                }
                return _radianEncabezados;
            }

            set
            {
                if (value != _radianEncabezados)
                {
                    // Detaching from the old collection stops its later changes from rewiring
                    // headers to this event. Headers already in it keep whatever Radian_Eventos
                    // they had.
                    if (_radianEncabezados != null)
                    {
                        _radianEncabezados.CollectionChanged -= FixupRadian_Encabezados;
                    }
                    _radianEncabezados = value;
                    // If null is assigned, the field stays null and the next get creates a fresh
                    // empty collection.
                    if (_radianEncabezados != null)
                    {
                        _radianEncabezados.CollectionChanged += FixupRadian_Encabezados;
                    }

                    // Replacing the whole collection counts as a change and marks the entity
                    // Modified, the same as a scalar edit.
                    OnPropertyChanged("Radian_Encabezados");
                }
            }
        }

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null)
        {
            // Added and Deleted are kept so that a new or removed entity is not downgraded. Any
            // other state, such as Unchanged, becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // When nothing has subscribed, only the tracker state changes.
            if (_propertyChanged is object)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                System.ComponentModel.PropertyChangedEventHandler currentHandler = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                // This is a lock-free update. CompareExchange stores the combined delegate only if
                // the field still holds the snapshot taken. If another thread changed it in
                // between, the loop retries from the value it now finds.
                do
                {
                    oldHandler = currentHandler;
                    newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, oldHandler);
                }
                while (currentHandler != oldHandler);
            }

            remove
            {
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                System.ComponentModel.PropertyChangedEventHandler currentHandler = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do
                {
                    oldHandler = currentHandler;
                    // Delegate.Remove leaves the list unchanged when the handler was never added,
                    // so the loop ends after one pass.
                    newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, oldHandler);
                }
                while (currentHandler != oldHandler);
            }
        }

        private ObjectChangeTracker _changeTracker;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access, so callers never see a null tracker.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }

        private bool _isDeserializing;

        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Set before members are read so that collection fixup stays idle during the load.
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the object is fully loaded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupRadian_Encabezados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // During deserialization both ends of each link are restored from the stream, so
            // rewiring here is skipped.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems is object)
            {
                foreach (Radian_Encabezados newItem in e.NewItems)
                {
                    // Adding a header to this collection makes this event its owner.
                    newItem.Radian_Eventos = this;
                }
            }

            if (e.OldItems is object)
            {
                foreach (Radian_Encabezados oldItem in e.OldItems)
                {
                    // A removed header is detached only if it still points here. A header already
                    // moved to another event keeps its new owner.
                    if (oldItem.Radian_Eventos == this)
                    {
                        oldItem.Radian_Eventos = null;
                    }
                }
            }
        }
    }
}
