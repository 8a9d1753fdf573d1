/*
 * A serializable, self-tracking type entity that owns a TrackableCollection of Nomina_Valores
 * items. Setters report real changes through OnPropertyChanged, which marks the ChangeTracker
 * Modified unless it is Added or Deleted. The FixupNomina_Valores handler is attached whenever a
 * collection is created or assigned. It points each added item back at this type and clears the
 * reference of removed items that still point here, and each item's setter then moves that item's
 * IdTipo and collection membership. These fixups are suspended while IsDeserializing is true.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    public class Nomina_Valores_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idTipo;
        private string _nomTipo;
        private TrackableCollection<Nomina_Valores> _nomina_Valores;

        [DataMember]
        public int IdTipo
        {
            get
            {
                return this._idTipo;
            }
            set
            {
                if (this._idTipo != value)
                {
                    this._idTipo = value;
                    this.OnPropertyChanged("IdTipo");
                }
            }
        }

        [DataMember]
        public string NomTipo
        {
            get
            {
                return this._nomTipo;
            }
            set
            {
                // Strings compare by value, so reassigning equal text raises nothing.
                if (this._nomTipo != value)
                {
                    this._nomTipo = value;
                    this.OnPropertyChanged("NomTipo");
                }
            }
        }

        [DataMember]
        public TrackableCollection<Nomina_Valores> Nomina_Valores
        {
            get
            {
                // The collection is created on first read and subscribed at once, so edits made
                // through a fresh collection are fixed up.
                if (_nomina_Valores == null)
                {
                    _nomina_Valores = new TrackableCollection<Nomina_Valores>();
                    _nomina_Valores.CollectionChanged += FixupNomina_Valores;
                }
                return _nomina_Valores;
            }
            set
            {
                 // On replacement the handler moves from the old collection to the new one, so the
                 // detached collection stops updating items. Items already in the new collection
                 // are not fixed up, because the handler reacts only to later changes.
                 if (!ReferenceEquals(_nomina_Valores, value))
                {
                    if (_nomina_Valores != null)
                    {
                        _nomina_Valores.CollectionChanged -= FixupNomina_Valores;
                    }
                    _nomina_Valores = value;
                    if (_nomina_Valores != null)
                    {
                        _nomina_Valores.CollectionChanged += FixupNomina_Valores;
                    }
                    // Replacing the collection counts as a modification of this entity.
                    OnPropertyChanged("Nomina_Valores");
                }
            }
        }

        #region INotifyPropertyChanged Members

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted states are kept; any other state becomes Modified on every change.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            this._propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
    
        #region ChangeTracker
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Created lazily, so reads never return null, even after null is assigned.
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
        private ObjectChangeTracker _changeTracker;
        #endregion
    
        #region IsDeserializing
    
        /// <summary>
        /// Set only by the serializer callbacks; while it is true, collection changes are not fixed
        /// up.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking starts only once deserialization has finished filling the object.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #endregion
 
        #region Association Fixup
    
        private void FixupNomina_Valores(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Nomina_Valores item in e.NewItems)
                {
                    // The item's setter detaches it from its previous type's collection and copies
                    // this IdTipo into it. For example, adding an item with IdTipo 2 to a type
                    // with IdTipo 4 leaves the item with IdTipo 4.
                    item.Nomina_Valores_Tipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Valores item in e.OldItems)
                {
                    // Only items still pointing here are cleared, so an item already moved to
                    // another type, whose setter removed it from this collection, keeps its new
                    // reference.
                    if (ReferenceEquals(item.Nomina_Valores_Tipos, this))
                    {
                        item.Nomina_Valores_Tipos = null;
                    }
                }
            }
        }

        #endregion
    }
}
