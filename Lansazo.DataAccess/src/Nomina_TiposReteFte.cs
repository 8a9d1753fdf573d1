/*
 * A serializable entity holding an integer id, a name and two collections of Nomina_Items, each
 * linked back to this object through a different property on the item. Scalar and collection
 * setters go through OnPropertyChanged, which moves the ChangeTracker to Modified unless it is
 * Added or Deleted, then notifies listeners. The two collection handlers keep each item's
 * back-reference in step with membership. They are muted between OnDeserializingMethod and
 * OnDeserializedMethod, and the second of these also turns change tracking on.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so the cycle between this
    /// object and the items pointing back at it can be written and read without duplicating or
    /// looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Nomina_TiposReteFte: IObjectWithEstate, INotifyPropertyChanged
    {
        public Nomina_TiposReteFte()
        {
        }
    
        [DataMember]
        public int IdTipoReteFte
        {
            get
            {
                return this._IdTipoReteFte;
            }
            set
            {
                // Comparing with Equals means assigning the current value again neither raises
                // PropertyChanged nor marks the entity Modified.
                if (!Equals(value, this._IdTipoReteFte))
                {
                    this._IdTipoReteFte = value;
                    this.OnPropertyChanged("IdTipoReteFte");
                }
            }
        }
        private int _IdTipoReteFte;
    
        [DataMember]
        public string NomTipoReteFte
        {
            get
            {
                return this._NomTipoReteFte;
            }
            set
            {
                // For strings this compares content and handles null on either side, so replacing
                // a name with an equal string, or null with null, changes nothing.
                if (!Equals(value, this._NomTipoReteFte))
                {
                    this._NomTipoReteFte = value;
                    this.OnPropertyChanged("NomTipoReteFte");
                }
            }
        }
        private string _NomTipoReteFte;
    
        [DataMember]
        public TrackableCollection<Nomina_Items> Nomina_Items
        {
            get
            {
                // Created on first read and hooked to the fix-up handler, so callers can add items
                // without creating the collection first.
                if (_Nomina_Items == null)
                {
                    _Nomina_Items = new TrackableCollection<Nomina_Items>();
                    _Nomina_Items.CollectionChanged += Nomina_ItemsCollectionChanged;
                }
                return _Nomina_Items;
            }
            set
            {
                // Assigning the same instance does nothing; a different one unhooks the old
                // collection first, so the replaced collection no longer rewires items to this
                // object.
                if (!ReferenceEquals(_Nomina_Items, value))
                {
                    if (_Nomina_Items != null)
                    {
                        _Nomina_Items.CollectionChanged -= Nomina_ItemsCollectionChanged;
                    }
                    // Items already inside the assigned collection are not touched here; only
                    // later add or remove events set or clear their back-reference. Assigning null
                    // is allowed, and the next read creates a fresh empty collection.
                    _Nomina_Items = value;
                    if (_Nomina_Items != null)
                    {
                        _Nomina_Items.CollectionChanged += Nomina_ItemsCollectionChanged;
                    }
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
        private TrackableCollection<Nomina_Items> _Nomina_Items;
    
        [DataMember]
        public TrackableCollection<Nomina_Items> Nomina_Items1
        {
            get
            {
                // Same lazy creation as Nomina_Items, but hooked to the handler that maintains the
                // item's Nomina_TiposReteFte1 link instead.
                if (_Nomina_Items1 == null)
                {
                    _Nomina_Items1 = new TrackableCollection<Nomina_Items>();
                    _Nomina_Items1.CollectionChanged += Nomina_Items1CollectionChanged;
                }
                return _Nomina_Items1;
            }
            set
            {
                if (!ReferenceEquals(_Nomina_Items1, value))
                {
                    if (_Nomina_Items1 != null)
                    {
                        _Nomina_Items1.CollectionChanged -= Nomina_Items1CollectionChanged;
                    }
                    _Nomina_Items1 = value;
                    if (_Nomina_Items1 != null)
                    {
                        _Nomina_Items1.CollectionChanged += Nomina_Items1CollectionChanged;
                    }
                    OnPropertyChanged("Nomina_Items1");
                }
            }
        }
        private TrackableCollection<Nomina_Items> _Nomina_Items1;

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept so a new entity or one marked for removal is not turned
            // into Modified; any other state becomes Modified. ChangeTrackingEnabled is not
            // consulted here.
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
        /// Explicit implementation: the event can only be subscribed through an
        /// INotifyPropertyChanged reference, not through the concrete type.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler PropertyChanged;
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created so OnPropertyChanged and OnDeserializedMethod can dereference it
                // without a null check; setting null means a new tracker appears on the next read.
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                }
                return _ChangeTracker;
            }
            set
            {
                _ChangeTracker = value;
            }
        }
        private ObjectChangeTracker _ChangeTracker;

        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are read, so collection events fired while items are loaded
            // are ignored by both handlers.
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the whole object has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void Nomina_ItemsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Each added item gets this object as its Nomina_TiposReteFte, so adding an item
                // that pointed at another instance moves its link here.
                foreach (Nomina_Items item in e.NewItems)
                {
                    item.Nomina_TiposReteFte = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Items item in e.OldItems)
                {
                    // The link is cleared only if it still points here, so an item already added
                    // to another instance's collection keeps that new parent. An event with no
                    // OldItems leaves every link untouched.
                    if (ReferenceEquals(item.Nomina_TiposReteFte, this))
                    {
                        item.Nomina_TiposReteFte = null;
                    }
                }
            }
        }

        private void Nomina_Items1CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Nomina_Items item in e.NewItems)
                {
                    // Example: adding item X to Nomina_Items1 sets X.Nomina_TiposReteFte1 to this
                    // while X.Nomina_TiposReteFte stays as it was; the two collections never share
                    // a link property.
                    item.Nomina_TiposReteFte1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Items item in e.OldItems)
                {
                    if (ReferenceEquals(item.Nomina_TiposReteFte1, this))
                    {
                        item.Nomina_TiposReteFte1 = null;
                    }
                }
            }
        }

    }
}
