/*
 * Holds one record with an id and a name as a data-contract entity that tracks its own changes.
 * Each real change to IdTipoViv, NomTipoViv or the PH_Inmuebles collection reference marks the
 * tracker Modified and raises PropertyChanged. Items entering or leaving PH_Inmuebles get their
 * PH_TiposViv link set or cleared through FixupPH_Inmuebles. That fixup is paused while
 * IsDeserializing is true, and tracking is enabled after deserialization ends.
 */
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true keeps object identity when serializing, so an object shared through the
    /// PH_Inmuebles links comes back as one instance.
    /// </summary>
    [DataContract(IsReference = true)]
    public  class PH_TiposViv : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idtipoviv;
        private string _nomtipoviv;

#region Primitive Properties

        [DataMember]
        public int IdTipoViv
         {
             get 
             { 
                 return _idtipoviv; 
             }
             set
             {
                 // Equal values are ignored, so the tracker state does not move from an unchanged
                 // write.
                 if (_idtipoviv != value)
                 {
                     _idtipoviv = value;
                     OnPropertyChanged("IdTipoViv");
                 }
             }
        }

        [DataMember]
        public string NomTipoViv
         {
             get 
             { 
                 return _nomtipoviv; 
             }
             set
             {
                 // Text comparison: reassigning an equal string is not a change.
                 if (_nomtipoviv != value)
                 {
                     _nomtipoviv = value;
                     OnPropertyChanged("NomTipoViv");
                 }
             }
        }

#endregion
#region Navigation Properties

        [DataMember]
        public TrackableCollection<PH_Inmuebles> PH_Inmuebles
        {
            get
            {
                // Lazy creation hooks the fixup immediately, so adds through the getter are linked
                // back.
                if (_ph_inmuebles == null)
                {
                    _ph_inmuebles = new TrackableCollection<PH_Inmuebles>();
                    _ph_inmuebles.CollectionChanged += FixupPH_Inmuebles;
                }
                return _ph_inmuebles;
            }
            set
            {
                // Old collection is unhooked before the swap; items already inside either
                // collection keep whatever PH_TiposViv they had.
                if (!ReferenceEquals(_ph_inmuebles, value))
                {
                    var previousValue = _ph_inmuebles;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupPH_Inmuebles;
                    }
                    _ph_inmuebles = value;
                    if (_ph_inmuebles != null)
                    {
                        _ph_inmuebles.CollectionChanged += FixupPH_Inmuebles;
                    }
                    OnPropertyChanged("PH_Inmuebles");
                }
            }
        }
        private TrackableCollection<PH_Inmuebles> _ph_inmuebles;

#endregion
#region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states survive, so a pending insert or delete stays one; every other
        /// state becomes Modified, then listeners get the explicit property name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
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
        /// Handlers live in the private event and are reachable only via INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Never returns null, so callers need no check even if nothing was assigned.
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
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are restored, so fixup skips the collection events the rebuild
            // produces.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabled only once the whole object is restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

#endregion
#region Association Fixup
    
        private void FixupPH_Inmuebles(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (PH_Inmuebles item in e.NewItems)
                {
                    // Set the inverse navigation property
                    item.PH_TiposViv = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PH_Inmuebles item in e.OldItems)
                {
                    // Only a link that still points here is cleared, so an item already moved to
                    // another record keeps its new link.
                    if (ReferenceEquals(item.PH_TiposViv, this))
                    {
                        item.PH_TiposViv = null;
                    }
                }
            }
        }

#endregion

    }
}
