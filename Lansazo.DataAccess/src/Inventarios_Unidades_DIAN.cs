/*
 * Holds a record with an integer id and two strings, plus the collection of Inventarios_Unidades
 * items that point back to it, and serializes it by data contract. Every setter that really
 * changes a value calls OnPropertyChanged, which marks the ChangeTracker and then raises
 * PropertyChanged. Whether the collection is lazily created or replaced, FixupInventarios_Unidades
 * is hooked to it, so that adding or removing items rewrites each item's back reference. Fixup is
 * suppressed while the serializer fills the object, and tracking is switched on once it finishes.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so the back reference from items
    /// to this record round-trips as one shared object rather than a copy or an endless loop.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Inventarios_Unidades_DIAN: IObjectWithEstate, INotifyPropertyChanged
    {

        #region Primitive Properties
    
        [DataMember]
        public int IdUnidadDIAN
        {
            get { return _idUnidadDIAN; }
            set
            {
                // An unchanged value returns early, so assigning the same id neither raises
                // PropertyChanged nor marks the record Modified.
                if (_idUnidadDIAN != value)
                {
                    _idUnidadDIAN = value;
                    OnPropertyChanged("IdUnidadDIAN");
                }
            }
        }
        private int _idUnidadDIAN;
    
        [DataMember]
        public string CodUnidadDIAN
        {
            get { return _codUnidadDIAN; }
            set
            {
                // String inequality compares contents, so assigning an equal but distinct string
                // is also a no-op.
                if (_codUnidadDIAN != value)
                {
                    _codUnidadDIAN = value;
                    OnPropertyChanged("CodUnidadDIAN");
                }
            }
        }
        private string _codUnidadDIAN;
    
        [DataMember]
        public string NomUnidadDIAN
        {
            get { return _nomUnidadDIAN; }
            set
            {
                if (_nomUnidadDIAN != value)
                {
                    _nomUnidadDIAN = value;
                    OnPropertyChanged("NomUnidadDIAN");
                }
            }
        }
        private string _nomUnidadDIAN;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Inventarios_Unidades> Inventarios_Unidades
        {
            get
            {
                // Lazy creation means the getter never returns null, and the fixup handler is
                // attached from the start.
                if (_inventarios_Unidades == null)
                {
                    _inventarios_Unidades = new TrackableCollection<Inventarios_Unidades>();
                    _inventarios_Unidades.CollectionChanged += FixupInventarios_Unidades;
                }
                return _inventarios_Unidades;
            }
            set
            {
                // Assigning the same instance does nothing. The old collection is unhooked so that
                // later changes to it no longer rewrite items to point here.
                if (!ReferenceEquals(_inventarios_Unidades, value))
                {
                    if (_inventarios_Unidades != null)
                    {
                        _inventarios_Unidades.CollectionChanged -= FixupInventarios_Unidades;
                    }
                    _inventarios_Unidades = value;
                    if (_inventarios_Unidades != null)
                    {
                        _inventarios_Unidades.CollectionChanged += FixupInventarios_Unidades;
                    }
                    OnPropertyChanged("Inventarios_Unidades");
                }
            }
        }
        private TrackableCollection<Inventarios_Unidades> _inventarios_Unidades;

        #endregion

        #region Change Tracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are. For example, a new record edited before
            // saving stays Added rather than becoming Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The delegate is copied to a local first, so it cannot become null between the check
            // and the call.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is an explicit implementation, so handlers can only subscribe through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(_propertyChanged, value); }
            remove { _propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(_propertyChanged, value); }
        }
        private event PropertyChangedEventHandler _propertyChanged;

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
                // Null is accepted here. The next get then creates a fresh tracker.
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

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
            // Tracking is enabled only after all members are read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion

        #region Association Fixup
    
        private void FixupInventarios_Unidades(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While loading, items keep the references read from the stream instead of being
            // rewritten.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventarios_Unidades item in e.NewItems)
                {
                    item.Inventarios_Unidades_DIAN = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_Unidades item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here, so an item already
                    // moved to another record keeps its new owner.
                    if (ReferenceEquals(item.Inventarios_Unidades_DIAN, this))
                    {
                        item.Inventarios_Unidades_DIAN = null;
                    }
                }
            }
        }

        #endregion

    }
}
