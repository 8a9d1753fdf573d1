/*
 * Holds one row of Inventarios_ActivosFijos_Agrupaciones as a change-tracked, serializable entity
 * with a collection of Inventarios_ActivosFijos items. Primitive setters store only real changes,
 * mark the row Modified and notify listeners. The collection is watched through CollectionChanged:
 * each item added has its Inventarios_ActivosFijos_Agrupaciones link set to this grouping, and
 * each item removed has that link cleared if it still points here. This fixup is switched off
 * while the object is being deserialized.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Inventarios_ActivosFijos_Agrupaciones in the form of its neighbours (Paises.cs): Inventarios_ActivosFijos_Agrupaciones.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Inventarios_ActivosFijos_Agrupaciones : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdAgrupAF
        {
            get { return _idAgrupAF; }
            set
            {
                // Only a real change is stored and reported, so writing the value already held
                // leaves the state alone.
                if (_idAgrupAF != value)
                {
                    _idAgrupAF = value;
                    OnPropertyChanged("IdAgrupAF");
                }
            }
        }
        private int _idAgrupAF;
    
        [DataMember]
        public string NomAgrupAF
        {
            get { return _nomAgrupAF; }
            set
            {
                if (_nomAgrupAF != value)
                {
                    _nomAgrupAF = value;
                    OnPropertyChanged("NomAgrupAF");
                }
            }
        }
        private string _nomAgrupAF;
    
        [DataMember]
        public System.Nullable<short> VidaUtilGAAP
        {
            get { return _vidaUtilGAAP; }
            set
            {
                // The comparison is lifted over null: null to 12 or 12 to null counts as a change,
                // while null to null does not.
                if (_vidaUtilGAAP != value)
                {
                    _vidaUtilGAAP = value;
                    OnPropertyChanged("VidaUtilGAAP");
                }
            }
        }
        private System.Nullable<short> _vidaUtilGAAP;
    
        [DataMember]
        public System.Nullable<short> VidaUtilIFRS
        {
            get { return _vidaUtilIFRS; }
            set
            {
                if (_vidaUtilIFRS != value)
                {
                    _vidaUtilIFRS = value;
                    OnPropertyChanged("VidaUtilIFRS");
                }
            }
        }
        private System.Nullable<short> _vidaUtilIFRS;
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos
        {
            get
            {
                // The collection is created on first read with the fixup already attached, so
                // items added before any assignment still get their back-link.
                if (_inventarios_ActivosFijos == null)
                {
                    _inventarios_ActivosFijos = new TrackableCollection<Inventarios_ActivosFijos>();
                    _inventarios_ActivosFijos.CollectionChanged += FixupInventarios_ActivosFijos;
                }
                return _inventarios_ActivosFijos;
            }
            set
            {
                if (!ReferenceEquals(_inventarios_ActivosFijos, value))
                {
                    // The handler moves with the collection: the old collection is detached so its
                    // later changes no longer touch these items, and the new one is attached.
                    // Items already inside the assigned collection are not fixed up here, since
                    // only later adds and removes reach the handler. Assigning null makes the next
                    // read create an empty collection.
                    if (_inventarios_ActivosFijos != null)
                    {
                        _inventarios_ActivosFijos.CollectionChanged -= FixupInventarios_ActivosFijos;
                    }
                    _inventarios_ActivosFijos = value;
                    if (_inventarios_ActivosFijos != null)
                    {
                        _inventarios_ActivosFijos.CollectionChanged += FixupInventarios_ActivosFijos;
                    }
                    // Replacing the collection only notifies listeners and does not mark the
                    // grouping Modified.
                    OnNavigationPropertyChanged("Inventarios_ActivosFijos");
                }
            }
        }
        private TrackableCollection<Inventarios_ActivosFijos> _inventarios_ActivosFijos;
    
        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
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
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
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
        /// Set by the serializer callbacks below. While it is true, FixupInventarios_ActivosFijos
        /// returns at once, so links read from the stream are kept as they arrive.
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
            // Change tracking on the tracker is switched on only once the whole object has been
            // read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
        #region Association Fixup
    
        private void FixupInventarios_ActivosFijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Each new item is pointed at this grouping, so adding an item that is linked to
            // another grouping moves its link here.
            if (e.NewItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.NewItems)
                {
                    item.Inventarios_ActivosFijos_Agrupaciones = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.OldItems)
                {
                    // A removed item loses its link only if it still points at this grouping, so
                    // an item already moved elsewhere keeps its new link. An event carrying
                    // neither list, such as a Reset, changes no item.
                    if (ReferenceEquals(item.Inventarios_ActivosFijos_Agrupaciones, this))
                    {
                        item.Inventarios_ActivosFijos_Agrupaciones = null;
                    }
                }
            }
        }
    
        #endregion
    }
}
