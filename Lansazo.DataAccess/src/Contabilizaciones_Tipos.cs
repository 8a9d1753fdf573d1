/*
 * Serializable self-tracking lookup entity: each scalar setter and the collection setter go
 * through OnPropertyChanged, which moves the ChangeTracker to Modified and raises PropertyChanged.
 * The Contabilizaciones_Det collection is created on first read and wired to
 * FixupContabilizaciones_Det, which keeps each detail's back-reference to this object in step as
 * items are added or removed. While the serializer rebuilds the object, IsDeserializing stops that
 * fixup, and the after-deserialization hook clears the flag and turns change tracking on.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Contabilizaciones_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public  int IdTipo
        {
            get
            {
                return _IdTipo;
            }
            set
            {
                // An equal value means no assignment, no state change and no event; for strings
                // the comparison is by content.
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int _IdTipo;
    
        [DataMember]
        public  string NomTipo
        {
            get
            {
                return _NomTipo;
            }
            set
            {
                if (_NomTipo != value)
                {
                    _NomTipo = value;
                    OnPropertyChanged("NomTipo");
                }
            }
        }
        private string _NomTipo;
    
        [DataMember]
        public  bool EsActivo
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
        private bool _EsActivo;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public  TrackableCollection<Contabilizaciones_Det> Contabilizaciones_Det
        {
            get
            {
                // Created lazily, so the getter never returns null; the handler is attached at
                // creation so later Add and Remove calls trigger fixup.
                if (_Contabilizaciones_Det == null)
                {
                    _Contabilizaciones_Det = new TrackableCollection<Contabilizaciones_Det>();
                    _Contabilizaciones_Det.CollectionChanged += FixupContabilizaciones_Det;
                }
                return _Contabilizaciones_Det;
            }
            set
            {
                // The handler moves from the old collection to the new one, so edits to a detached
                // collection no longer touch this object. Items already inside the assigned
                // collection get no fixup, since only CollectionChanged triggers it.
                if (!ReferenceEquals(_Contabilizaciones_Det, value))
                {
                    var oldValue = _Contabilizaciones_Det;
                    if (oldValue != null)
                    {
                        // Delete: Unwire events.
                        oldValue.CollectionChanged -= FixupContabilizaciones_Det;
                    }
                    _Contabilizaciones_Det = value;
                    if (_Contabilizaciones_Det != null)
                    {
                        _Contabilizaciones_Det.CollectionChanged += FixupContabilizaciones_Det;
                    }
                    OnPropertyChanged("Contabilizaciones_Det");
                }
            }
        }
        private TrackableCollection<Contabilizaciones_Det> _Contabilizaciones_Det;

        #endregion
        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are, so editing a new or removed entity does not
            // turn it into an update; any other state, such as Unchanged, becomes Modified.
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
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        { 
            get 
            { 
                // Created on first access, including the read in OnPropertyChanged; assigning null
                // makes the next read create a fresh tracker.
                if (_changeTracker == null) 
                { 
                    _changeTracker = new ObjectChangeTracker(); 
                } 
                return _changeTracker; 
            } 
            set { _changeTracker = value; } 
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
            // Cleared before tracking is enabled, so fixup runs again for collection changes made
            // after deserialization.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup
    
        private void FixupContabilizaciones_Det(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contabilizaciones_Det item in e.NewItems)
                {
                    item.Contabilizaciones_Tipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contabilizaciones_Det item in e.OldItems)
                {
                    // Cleared only when the item still points here, so an item already moved to
                    // another Contabilizaciones_Tipos keeps its new owner.
                    if (ReferenceEquals(item.Contabilizaciones_Tipos, this))
                    {
                        item.Contabilizaciones_Tipos = null;
                    }
                }
            }
        }

        #endregion
    }
}
