/*
 * Holds one record with an integer id, a name, an optional IdPlantilla key and links to related
 * objects, and keeps track of its own edits. Each setter stores only a changed value, then calls
 * OnPropertyChanged, which marks the object Modified and raises PropertyChanged. Setting
 * PlantillasImpresionesDocs1, or adding to or removing from either collection, runs a Fixup method
 * that updates the other side of the link and the IdPlantilla key. The serialization callbacks set
 * and clear IsDeserializing, which turns those fixups off while the serializer fills members in
 * any order.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class PlantillasImpresionesDocs_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdTipoPlantilla;
        private string _NomTipoPlantilla;
        /// <summary>
        /// Foreign key that mirrors PlantillasImpresionesDocs1; its setter and
        /// FixupPlantillasImpresionesDocs1 keep the two in agreement.
        /// </summary>
        private Nullable<int> _IdPlantilla;
        private PlantillasImpresionesDocs _PlantillasImpresionesDocs1;
        private TrackableCollection<PlantillasImpresionesDocs_Controles> _PlantillasImpresionesDocs_Controles;
        private TrackableCollection<PlantillasImpresionesDocs> _PlantillasImpresionesDocs;
        /// <summary>
        /// Backing delegate for the explicitly implemented INotifyPropertyChanged.PropertyChanged
        /// event.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created lazily by the ChangeTracker getter, so it stays null until first read unless
        /// deserialization assigns it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public int IdTipoPlantilla
        {
            get
            { return _IdTipoPlantilla; }
            set
            {
                // An equal value returns without calling OnPropertyChanged, so reassigning the
                // same id does not mark the object Modified.
                if (_IdTipoPlantilla != value)
                {
                    _IdTipoPlantilla = value;
                    OnPropertyChanged("IdTipoPlantilla");
                }
            }
        }
    
        [DataMember]
        public string NomTipoPlantilla
        {
            get
            { return _NomTipoPlantilla; }
            set
            {
                if (_NomTipoPlantilla != value)
                {
                    _NomTipoPlantilla = value;
                    OnPropertyChanged("NomTipoPlantilla");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdPlantilla
        {
            get
            { return _IdPlantilla; }
            set
            {
                if (_IdPlantilla != value)
                {
                    // During deserialization the reference and the key arrive independently, so
                    // the agreement check is skipped.
                    if (!IsDeserializing)
                    {
                        // A linked object whose key differs is dropped. Example: the link has
                        // IdPlantilla 5 and the key is set to 7. Clearing the link runs
                        // FixupPlantillasImpresionesDocs1, which removes this object from the old
                        // object's collection and re-enters this setter with null. The outer call
                        // then writes 7, leaving key 7 and no link.
                        if (PlantillasImpresionesDocs1 != null && PlantillasImpresionesDocs1.IdPlantilla != value)
                        {
                            PlantillasImpresionesDocs1 = null;
                        }
                    }
                    _IdPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }
    
        [DataMember]
        public PlantillasImpresionesDocs PlantillasImpresionesDocs1
        {
            get
            { return _PlantillasImpresionesDocs1; }
            set
            {
                // Compares by reference, so assigning a different instance with the same key still
                // rewires the link.
                if (!ReferenceEquals(_PlantillasImpresionesDocs1, value))
                {
                    // The old value is kept so the fixup can remove this object from its
                    // PlantillasImpresionesDocs_Tipos1 collection after the field already points
                    // at the new one.
                    var previousValue = _PlantillasImpresionesDocs1;
                    _PlantillasImpresionesDocs1 = value;
                    FixupPlantillasImpresionesDocs1(previousValue);
                    OnPropertyChanged("PlantillasImpresionesDocs1");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<PlantillasImpresionesDocs_Controles> PlantillasImpresionesDocs_Controles
        {
            get
            {
                // Created on first read and wired to its fixup handler, so the getter never
                // returns null even after a null was assigned.
                if (_PlantillasImpresionesDocs_Controles == null)
                {
                    _PlantillasImpresionesDocs_Controles = new TrackableCollection<PlantillasImpresionesDocs_Controles>();
                    _PlantillasImpresionesDocs_Controles.CollectionChanged += FixupPlantillasImpresionesDocs_Controles;
                }
                return _PlantillasImpresionesDocs_Controles;
            }
            set
            {
                if (!ReferenceEquals(_PlantillasImpresionesDocs_Controles, value))
                {
                    // Unhooking the old collection stops later edits to it from changing the back
                    // references of its items.
                    if (_PlantillasImpresionesDocs_Controles != null)
                    {
                        _PlantillasImpresionesDocs_Controles.CollectionChanged -= FixupPlantillasImpresionesDocs_Controles;
                    }
                    _PlantillasImpresionesDocs_Controles = value;
                    if (_PlantillasImpresionesDocs_Controles != null)
                    {
                        _PlantillasImpresionesDocs_Controles.CollectionChanged += FixupPlantillasImpresionesDocs_Controles;
                    }
                    OnPropertyChanged("PlantillasImpresionesDocs_Controles");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<PlantillasImpresionesDocs> PlantillasImpresionesDocs
        {
            get
            {
                if (_PlantillasImpresionesDocs == null)
                {
                    _PlantillasImpresionesDocs = new TrackableCollection<PlantillasImpresionesDocs>();
                    _PlantillasImpresionesDocs.CollectionChanged += FixupPlantillasImpresionesDocs;
                }
                return _PlantillasImpresionesDocs;
            }
            set
            {
                if (!ReferenceEquals(_PlantillasImpresionesDocs, value))
                {
                    if (_PlantillasImpresionesDocs != null)
                    {
                        _PlantillasImpresionesDocs.CollectionChanged -= FixupPlantillasImpresionesDocs;
                    }
                    _PlantillasImpresionesDocs = value;
                    if (_PlantillasImpresionesDocs != null)
                    {
                        _PlantillasImpresionesDocs.CollectionChanged += FixupPlantillasImpresionesDocs;
                    }
                    OnPropertyChanged("PlantillasImpresionesDocs");
                }
            }
        }
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted states are left alone, so a new or removed object is not turned
            // into Modified; any other state becomes Modified, including for link and collection
            // changes.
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
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
    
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
            { _changeTracker = value; }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before setting any member; until OnDeserializedMethod runs,
        /// setters skip all relationship fixups.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only once every member is in place.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        private void FixupPlantillasImpresionesDocs1(PlantillasImpresionesDocs previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check removes this object only when the old object's collection still
            // holds it.
            if (previousValue != null && previousValue.PlantillasImpresionesDocs_Tipos1.Contains(this))
            {
                previousValue.PlantillasImpresionesDocs_Tipos1.Remove(this);
            }
    
            if (PlantillasImpresionesDocs1 != null)
            {
                PlantillasImpresionesDocs1.PlantillasImpresionesDocs_Tipos1.Add(this);
                // Copying the key through the IdPlantilla setter keeps the link, because the
                // values now match.
                IdPlantilla = PlantillasImpresionesDocs1.IdPlantilla;
            }
            else if (skipKeys == false)
            {
                // With skipKeys false, dropping the link also sets the key to null.
                IdPlantilla = null;
            }
        }
    
        private void FixupPlantillasImpresionesDocs_Controles(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Each added item is pointed back at this object, which in turn runs that item's
                // own setter.
                foreach (PlantillasImpresionesDocs_Controles item in e.NewItems)
                {
                    item.PlantillasImpresionesDocs_Tipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PlantillasImpresionesDocs_Controles item in e.OldItems)
                {
                    // Only items still pointing here are cleared, so an item already moved to
                    // another object keeps its new link.
                    if (ReferenceEquals(item.PlantillasImpresionesDocs_Tipos, this))
                    {
                        item.PlantillasImpresionesDocs_Tipos = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Does the same back-reference upkeep as FixupPlantillasImpresionesDocs_Controles, for the
        /// PlantillasImpresionesDocs collection.
        /// </summary>
        private void FixupPlantillasImpresionesDocs(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (PlantillasImpresionesDocs item in e.NewItems)
                {
                    item.PlantillasImpresionesDocs_Tipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (PlantillasImpresionesDocs item in e.OldItems)
                {
                    if (ReferenceEquals(item.PlantillasImpresionesDocs_Tipos, this))
                    {
                        item.PlantillasImpresionesDocs_Tipos = null;
                    }
                }
            }
        }
    }
}
