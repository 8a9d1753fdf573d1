/*
 * Inventory type entity that records its own edits and keeps both ends of its one-to-many links in
 * step. Every property setter calls OnPropertyChanged, which moves the shared ChangeTracker to
 * Modified and raises PropertyChanged. Each collection setter moves the CollectionChanged handler
 * onto the new collection. Each handler then points added children at this type and clears removed
 * ones. Deserialization sets IsDeserializing, which stops that fixup until the graph is rebuilt
 * and then turns change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;

    [DataContract(IsReference=true)]
    public class Inventarios_Tipos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdInvenTipo
        {
            get { return _idInvenTipo; }
            set
            {
                // Assigning the value already held raises no event and leaves the tracker state
                // alone, so a no-op write doesn't mark the entity Modified.
                if (_idInvenTipo != value)
                {
                    _idInvenTipo = value;
                    OnPropertyChanged("IdInvenTipo");
                }
            }
        }
        private int _idInvenTipo;
    
        [DataMember]
        public string NomTipoInven
        {
            get { return _nomTipoInven; }
            set
            {
                if (_nomTipoInven != value)
                {
                    _nomTipoInven = value;
                    OnPropertyChanged("NomTipoInven");
                }
            }
        }
        private string _nomTipoInven;

        #endregion
    
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                // The collection is created lazily on first read and hooked to the fixup handler
                // at that moment, so callers never get null and items added to it are wired back
                // at once.
                if (_inventarios == null)
                {
                    _inventarios = new TrackableCollection<Inventarios>();
                    _inventarios.CollectionChanged += FixupInventarios;
                }
                return _inventarios;
            }
            set
            {
                // Only a different instance counts as a change; assigning the same collection
                // again keeps the existing subscription instead of attaching the handler twice.
                if (!ReferenceEquals(_inventarios, value))
                {
                    var previousValue = _inventarios;
                    if (previousValue != null)
                    {
                        // Unhooking the old collection stops later edits to it from rewriting the
                        // Inventarios_Tipos reference of its items back to this entity.
                        previousValue.CollectionChanged -= FixupInventarios;
                    }
                    _inventarios = value;
                    if (_inventarios != null)
                    {
                        // Items already in the new collection aren't fixed up here; only items
                        // added after the assignment get their back-reference set.
                        _inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private TrackableCollection<Inventarios> _inventarios;
    
        [DataMember]
        public TrackableCollection<DocElectronicos_Equivalencias> DocElectronicos_Equivalencias
        {
            get
            {
                if (_docElectronicos_Equivalencias == null)
                {
                    _docElectronicos_Equivalencias = new TrackableCollection<DocElectronicos_Equivalencias>();
                    _docElectronicos_Equivalencias.CollectionChanged += FixupDocElectronicos_Equivalencias;
                }
                return _docElectronicos_Equivalencias;
            }
            set
            {
                if (!ReferenceEquals(_docElectronicos_Equivalencias, value))
                {
                    var previousValue = _docElectronicos_Equivalencias;
                    if (previousValue != null)
                    {
                        previousValue.CollectionChanged -= FixupDocElectronicos_Equivalencias;
                    }
                    _docElectronicos_Equivalencias = value;
                    if (_docElectronicos_Equivalencias != null)
                    {
                        _docElectronicos_Equivalencias.CollectionChanged += FixupDocElectronicos_Equivalencias;
                    }
                    OnPropertyChanged("DocElectronicos_Equivalencias");
                }
            }
        }
        private TrackableCollection<DocElectronicos_Equivalencias> _docElectronicos_Equivalencias;

        #endregion

        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An Added or Deleted entity keeps that state, because turning it into Modified would
            // lose the pending insert or delete. Unchanged or Modified becomes Modified. The
            // ChangeTracker getter creates a tracker on demand, so this check never reads a null
            // tracker.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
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
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The fixup handlers
        /// read it and return early while the serializer is filling the collections.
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
            // Tracking is switched on only once the whole object is restored, so the values
            // written during deserialization don't count as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The event is implemented explicitly and backed by the private _propertyChanged delegate,
        /// so OnPropertyChanged can raise it and listeners subscribe through the interface.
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
    
        #endregion
    
        #region Association Fixup
    
        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Inventarios item in e.NewItems)
                {
                    // Each added child gets this type as its parent, so adding to the collection
                    // also sets the child's side of the link.
                    item.Inventarios_Tipos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios item in e.OldItems)
                {
                    // A removed child is cleared only if it still points here. If it was already
                    // moved to another type, for example by adding it to type B before removing it
                    // from type A, its link to B is kept.
                    if (ReferenceEquals(item.Inventarios_Tipos, this))
                    {
                        item.Inventarios_Tipos = null;
                    }
                }
            }
        }
    
        private void FixupDocElectronicos_Equivalencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (DocElectronicos_Equivalencias item in e.NewItems)
                {
                    // Same rule as the Inventarios fixup: an added equivalence row is pointed at
                    // this type, and a removed one is cleared only if it still refers here.
                    item.Inventarios_Tipos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (DocElectronicos_Equivalencias item in e.OldItems)
                {
                    if (ReferenceEquals(item.Inventarios_Tipos, this))
                    {
                        item.Inventarios_Tipos = null;
                    }
                }
            }
        }

        #endregion
    }

}
