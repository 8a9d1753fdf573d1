/*
 * Holds one type record (id, name and special flag) as a data-contract entity that marks its
 * change tracker Modified and raises PropertyChanged whenever a scalar value or the collection
 * reference really changes. Its PH_Inmuebles collection is wired to FixupPH_Inmuebles, so adding
 * or removing an item sets or clears that item's PH_Tipos back-reference. The serialization
 * callbacks bracket deserialization with IsDeserializing, which pauses that fixup. Once the object
 * is rebuilt, they switch tracking on.
 */
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so an object reached through
    /// several links is written once and rebuilt as one shared instance, which the two-way links
    /// with PH_Inmuebles depend on.
    /// </summary>
    [DataContract(IsReference = true)]
    public  class PH_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idtipo;
        private string _nomtipo;
        private bool _esespecial;

#region Primitive Properties

        [DataMember]
        public int IdTipo
         {
             get 
             { 
                 return _idtipo; 
             }
             set
             {
                 // Only a real change notifies; assigning the same number again leaves the tracker
                 // state and listeners untouched.
                 if (_idtipo != value)
                 {
                     _idtipo = value;
                     OnPropertyChanged("IdTipo");
                 }
             }
        }

        [DataMember]
        public string NomTipo
         {
             get 
             { 
                 return _nomtipo; 
             }
             set
             {
                 // String != compares text, not references, so an equal string raises nothing,
                 // while null to text or text to null counts as a change.
                 if (_nomtipo != value)
                 {
                     _nomtipo = value;
                     OnPropertyChanged("NomTipo");
                 }
             }
        }

        [DataMember]
        public bool EsEspecial
         {
             get 
             { 
                 return _esespecial; 
             }
             set
             {
                 if (_esespecial != value)
                 {
                     _esespecial = value;
                     OnPropertyChanged("EsEspecial");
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
                // Created on first read and hooked to the fixup at once, so items added through
                // the getter get their back-reference set.
                if (_ph_inmuebles == null)
                {
                    _ph_inmuebles = new TrackableCollection<PH_Inmuebles>();
                    _ph_inmuebles.CollectionChanged += FixupPH_Inmuebles;
                }
                return _ph_inmuebles;
            }
            set
            {
                // Assigning the same collection again does nothing. Otherwise the old one is
                // unhooked so later edits to it no longer rewrite back-references, and the swap
                // itself raises no CollectionChanged, so items already in either collection are
                // left as they were.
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
        /// Callers pass the name explicitly. Added and Deleted are kept so a pending insert or
        /// delete is not turned into an update; any other state, e.g. Unchanged, becomes Modified
        /// before listeners hear which property changed.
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
        /// Explicit implementation: handlers are reached only through an INotifyPropertyChanged
        /// reference and are stored in the private _propertyChanged event.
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
            // Lazy creation lets OnPropertyChanged and OnDeserializedMethod use the tracker
            // without a null check even when none was assigned or deserialized.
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
            // Set before members are read back, so collection events raised while the graph is
            // being rebuilt do not rewrite back-references.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after every member has been restored.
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
                    item.PH_Tipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PH_Inmuebles item in e.OldItems)
                {
                    // A removed item may already point at another type, e.g. moved from A to B
                    // with B's add running first; the identity check keeps that newer link.
                    if (ReferenceEquals(item.PH_Tipos, this))
                    {
                        item.PH_Tipos = null;
                    }
                }
            }
        }

#endregion

    }
}
