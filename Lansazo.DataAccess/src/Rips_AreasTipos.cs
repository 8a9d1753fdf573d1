/*
 * Represents an area type as a data-contract entity with an id, a name, an abbreviation and a
 * collection of related Rips_Encabezados. Each property setter stores a value only when it differs
 * and then calls OnPropertyChanged, which marks ChangeTracker as Modified and raises
 * PropertyChanged. FixupRips_Encabezados listens to the collection and keeps each item's
 * Rips_AreasTipos back-reference pointing at this instance. The serialization callbacks switch
 * that fixup off while the object is being read and enable change tracking once it is done.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Runtime.Serialization.Formatters;
    using System.Runtime.CompilerServices;

    [DataContract(IsReference = true)]
    public class Rips_AreasTipos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdTipoArea
        {
            get { return _idTipoArea; }
            set
            {
                // Reassigning the same value neither marks the entity Modified nor raises an
                // event; for strings `!=` compares contents, not references.
                if (_idTipoArea != value)
                {
                    _idTipoArea = value;
                    OnPropertyChanged("IdTipoArea");
                }
            }
        }
        private int _idTipoArea;
    
        [DataMember]
        public string NomTipoArea
        {
            get { return _nomTipoArea; }
            set
            {
                if (_nomTipoArea != value)
                {
                    _nomTipoArea = value;
                    OnPropertyChanged("NomTipoArea");
                }
            }
        }
        private string _nomTipoArea;
    
        [DataMember]
        public string AbrevTipoArea
        {
            get { return _abrevTipoArea; }
            set
            {
                if (_abrevTipoArea != value)
                {
                    _abrevTipoArea = value;
                    OnPropertyChanged("AbrevTipoArea");
                }
            }
        }
        private string _abrevTipoArea;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Rips_Encabezados> Rips_Encabezados
        {
            get
            {
                // Lazy creation means the getter never returns null, and the fixup handler is
                // attached at the same moment so later additions get their back-reference.
                if (_rips_Encabezados == null)
                {
                    _rips_Encabezados = new TrackableCollection<Rips_Encabezados>();
                    _rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                }
                return _rips_Encabezados;
            }
            set
            {
                // Only later changes to the new collection pass through FixupRips_Encabezados;
                // items it already holds are left as they are.
                if (!ReferenceEquals(_rips_Encabezados, value))
                {
                    var previousValue = _rips_Encabezados;
                    if (previousValue != null)
                    {
                        // Detaching means edits to the old collection no longer rewrite
                        // back-references to this instance.
                        _rips_Encabezados.CollectionChanged -= FixupRips_Encabezados;
                    }
                    _rips_Encabezados = value;
                    if (_rips_Encabezados != null)
                    {
                        _rips_Encabezados.CollectionChanged += FixupRips_Encabezados;
                    }
                    OnPropertyChanged("Rips_Encabezados");
                }
            }
        }
        private TrackableCollection<Rips_Encabezados> _rips_Encabezados;
    
        #endregion
        #region ChangeTracking
    	
        /// <summary>
        /// This is the backing delegate, reachable from outside only through the explicit
        /// INotifyPropertyChanged implementation below.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // Added and Deleted are kept so a new or removed entity keeps that state; any other
            // state becomes Modified, including when only the navigation collection is replaced.
            if(ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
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
                // Lazy creation lets OnPropertyChanged read State without a null check.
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
        
        /// <summary>
        /// Set only by the two serialization callbacks below.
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
            // Runs after all members are read, so it applies to a tracker that came from the
            // serialized data as well as a newly created one.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup
        
        private void FixupRips_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer fills the collection, fixup is skipped so the items keep their
            // references as deserialized.
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Rips_Encabezados item in e.NewItems)
                {
                    item.Rips_AreasTipos = this;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados item in e.OldItems)
                {
                    // An item is cleared only if it still points here; an item already given
                    // another area type keeps that new owner.
                    if (ReferenceEquals(item.Rips_AreasTipos, this))
                    {
                        item.Rips_AreasTipos = null;
                    }
                }
            }
        }

        #endregion
    }
}
