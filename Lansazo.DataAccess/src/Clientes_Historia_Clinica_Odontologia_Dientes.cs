/*
 * Self-tracking serializable entity holding four scalar values and two child collections. Each
 * primitive setter that changes a value, and each collection setter that swaps the instance, calls
 * OnPropertyChanged, which marks the ChangeTracker Modified unless it is Added or Deleted, then
 * raises PropertyChanged. Both collections are created lazily, and their CollectionChanged events
 * are wired to fixup handlers. These handlers point each added child back at this instance and
 * clear that link on removed children that still point here. Fixups are skipped while the
 * DataContract serializer is deserializing, and change tracking is switched on once
 * deserialization completes.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity, so the back-references
    /// from child items to this instance serialize as references instead of looping forever.
    /// </summary>
    [DataContract(IsReference=true)]
    public  class Clientes_Historia_Clinica_Odontologia_Dientes: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public  int IdDiente
        {
            get
            { return _idDiente; }
            set
            {
                // Assigning the current value again does nothing, so the entity is not marked
                // Modified and no event fires; the other scalar setters follow the same rule.
                if (_idDiente != value)
                {
                    _idDiente = value;
                    OnPropertyChanged("IdDiente");
                }
            }
        }
        private int _idDiente;
    
        [DataMember]
        public  int CodDiente
        {
            get
            { return _codDiente; }
            set
            {
                if (_codDiente != value)
                {
                    _codDiente = value;
                    OnPropertyChanged("CodDiente");
                }
            }
        }
        private int _codDiente;
    
        [DataMember]
        public  short UbicacionX
        {
            get
            { return _ubicacionX; }
            set
            {
                if (_ubicacionX != value)
                {
                    _ubicacionX = value;
                    OnPropertyChanged("UbicacionX");
                }
            }
        }
        private short _ubicacionX;
    
        [DataMember]
        public  short UbicacionY
        {
            get
            { return _ubicacionY; }
            set
            {
                if (_ubicacionY != value)
                {
                    _ubicacionY = value;
                    OnPropertyChanged("UbicacionY");
                }
            }
        }
        private short _ubicacionY;

        #endregion

        #region Navigation Properties
    	[DataMember]
        public  TrackableCollection<Clientes_Historia_Clinica_Odontologia_DienteDet> Clientes_Historia_Clinica_Odontologia_DienteDet
        {
            get
            {
                // The collection is created on first read and subscribed at once, so items added
                // to it get their back-reference set even if no collection was ever assigned.
                if (_clientes_Historia_Clinica_Odontologia_DienteDet == null)
                {
                    _clientes_Historia_Clinica_Odontologia_DienteDet = new TrackableCollection<Clientes_Historia_Clinica_Odontologia_DienteDet>();
                    _clientes_Historia_Clinica_Odontologia_DienteDet.CollectionChanged += FixupClientes_Historia_Clinica_Odontologia_DienteDet;
                }
                return _clientes_Historia_Clinica_Odontologia_DienteDet;
            }
            set
            {
                // Only a different instance counts as a change; assigning the same collection
                // again neither resubscribes nor marks the entity Modified.
                if (!ReferenceEquals(_clientes_Historia_Clinica_Odontologia_DienteDet, value))
                {
                    if (_clientes_Historia_Clinica_Odontologia_DienteDet != null)
                    {
                        // The old collection is unsubscribed so that later edits to it no longer
                        // rewire its items to this instance.
                        _clientes_Historia_Clinica_Odontologia_DienteDet.CollectionChanged -= FixupClientes_Historia_Clinica_Odontologia_DienteDet;
                    }
                    _clientes_Historia_Clinica_Odontologia_DienteDet = value;
                    // Null may be assigned; the next read of the property then creates a fresh
                    // empty collection.
                    if (_clientes_Historia_Clinica_Odontologia_DienteDet != null)
                    {
                        _clientes_Historia_Clinica_Odontologia_DienteDet.CollectionChanged += FixupClientes_Historia_Clinica_Odontologia_DienteDet;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica_Odontologia_DienteDet");
                }
            }
        }
        private TrackableCollection<Clientes_Historia_Clinica_Odontologia_DienteDet> _clientes_Historia_Clinica_Odontologia_DienteDet;
        	[DataMember]
        public  TrackableCollection<Clientes_Historia_Clinica_Odontologia_Periodontograma> Clientes_Historia_Clinica_Odontologia_Periodontograma
        {
            get
            {
                if (_clientes_Historia_Clinica_Odontologia_Periodontograma == null)
                {
                    _clientes_Historia_Clinica_Odontologia_Periodontograma = new TrackableCollection<Clientes_Historia_Clinica_Odontologia_Periodontograma>();
                    _clientes_Historia_Clinica_Odontologia_Periodontograma.CollectionChanged += FixupClientes_Historia_Clinica_Odontologia_Periodontograma;
                }
                return _clientes_Historia_Clinica_Odontologia_Periodontograma;
            }
            set
            {
                if (!ReferenceEquals(_clientes_Historia_Clinica_Odontologia_Periodontograma, value))
                {
                    if (_clientes_Historia_Clinica_Odontologia_Periodontograma != null)
                    {
                        _clientes_Historia_Clinica_Odontologia_Periodontograma.CollectionChanged -= FixupClientes_Historia_Clinica_Odontologia_Periodontograma;
                    }
                    _clientes_Historia_Clinica_Odontologia_Periodontograma = value;
                    if (_clientes_Historia_Clinica_Odontologia_Periodontograma != null)
                    {
                        _clientes_Historia_Clinica_Odontologia_Periodontograma.CollectionChanged += FixupClientes_Historia_Clinica_Odontologia_Periodontograma;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica_Odontologia_Periodontograma");
                }
            }
        }
        private TrackableCollection<Clientes_Historia_Clinica_Odontologia_Periodontograma> _clientes_Historia_Clinica_Odontologia_Periodontograma;

        #endregion

        /// <summary>
        /// The callers here pass the name explicitly; CallerMemberName only fills it in when the
        /// argument is omitted.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are, because a new or removed entity must not be
            // downgraded to Modified. For example, Unchanged becomes Modified, but Added stays
            // Added after any setter call.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is exposed only through the interface, so subscribers must go through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
        private event PropertyChangedEventHandler PropertyChanged;
        #region ChangeTracking

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // A tracker is created on demand, so assigning null through the setter only lasts
                // until the next read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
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
            // Tracking is enabled only after the whole object is restored, so values set by the
            // serializer are not counted as user edits. If no tracker was deserialized, reading
            // the property here creates one first.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupClientes_Historia_Clinica_Odontologia_DienteDet(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Collection changes raised while deserializing are ignored, so partly restored items
            // are not rewired.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia_DienteDet item in e.NewItems)
                {
                    // Every added child is pointed at this instance, so filling the collection is
                    // enough to link both sides.
                    item.Clientes_Historia_Clinica_Odontologia_Dientes = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia_DienteDet item in e.OldItems)
                {
                    // A removed child keeps any link it already has to a different instance. For
                    // example, if an item was first pointed at another Dientes and then removed
                    // here, its reference is left alone.
                    if (ReferenceEquals(item.Clientes_Historia_Clinica_Odontologia_Dientes, this))
                    {
                        item.Clientes_Historia_Clinica_Odontologia_Dientes = null;
                    }
                }
            }
        }
        private void FixupClientes_Historia_Clinica_Odontologia_Periodontograma(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia_Periodontograma item in e.NewItems)
                {
                    // Same back-reference rule as for the detail collection, applied to
                    // Periodontograma items.
                    item.Clientes_Historia_Clinica_Odontologia_Dientes = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia_Periodontograma item in e.OldItems)
                {
                    // The link is cleared only when the removed item still refers to this
                    // instance.
                    if (ReferenceEquals(item.Clientes_Historia_Clinica_Odontologia_Dientes, this))
                    {
                        item.Clientes_Historia_Clinica_Odontologia_Dientes = null;
                    }
                }
            }
        }
        #endregion
    }
}
