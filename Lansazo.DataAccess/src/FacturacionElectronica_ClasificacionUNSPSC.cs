/*
 * Stores one classification entry, with its identifiers and name, plus the Inventarios items that
 * belong to it. It keeps each item's FacturacionElectronica_ClasificacionUNSPSC back-reference in
 * step with that collection. Property setters and collection replacement go through
 * OnPropertyChanged, which updates the ChangeTracker state and raises PropertyChanged. Adding or
 * removing items fires CollectionChanged on the collection, and FixupInventarios handles it by
 * setting or clearing the back-reference. The deserialization callbacks toggle IsDeserializing so
 * that fixup is suppressed while the object graph is being rebuilt.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    

    [DataContract(IsReference = true)] // preserve reference graph
    public class FacturacionElectronica_ClasificacionUNSPSC: IObjectWithEstate , INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdUNSPSC
        {
            get { return _idUNSPSC; }
            set
            {
                // Setters raise a change only when the value differs, so assigning the current
                // value leaves the tracker state as it was.
                if (_idUNSPSC != value)
                {
                    _idUNSPSC = value;
                    OnPropertyChanged("IdUNSPSC");
                }
            }
        }
        private int _idUNSPSC;
    
        [DataMember]
        public int CodEstandar
        {
            get { return _codEstandar; }
            set
            {
                if (_codEstandar != value)
                {
                    _codEstandar = value;
                    OnPropertyChanged("CodEstandar");
                }
            }
        }
        private int _codEstandar;
    
        [DataMember]
        public string CodUNSPSC
        {
            get { return _codUNSPSC; }
            set
            {
                if (_codUNSPSC != value)
                {
                    _codUNSPSC = value;
                    OnPropertyChanged("CodUNSPSC");
                }
            }
        }
        private string _codUNSPSC;
    
        [DataMember]
        public string NomUNSPSC
        {
            get { return _nomUNSPSC; }
            set
            {
                if (_nomUNSPSC != value)
                {
                    _nomUNSPSC = value;
                    OnPropertyChanged("NomUNSPSC");
                }
            }
        }
        private string _nomUNSPSC;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Inventarios> Inventarios
        {
            get
            {
                // Created lazily and wired to FixupInventarios at once, so items added through the
                // getter always receive their back-reference.
                if (_inventarios == null)
                {
                    _inventarios = new TrackableCollection<Inventarios>();
                    _inventarios.CollectionChanged += FixupInventarios;
                }
                return _inventarios;
            }
            set
            {
                // Moving the handler from the old collection to the new one keeps later edits of
                // the old collection from touching items here. Items already in the new collection
                // raise no event, so this assignment does not set their back-reference.
                if (!ReferenceEquals(_inventarios, value))
                {
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged -= FixupInventarios;
                    }
                    _inventarios = value;
                    if (_inventarios != null)
                    {
                        _inventarios.CollectionChanged += FixupInventarios;
                    }
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private TrackableCollection<Inventarios> _inventarios;

        #endregion

        #region ChangeTracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted take precedence over Modified, so a later edit does not downgrade
            // a pending insert or delete.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        #region ChangeTracking
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily so that OnPropertyChanged can read State even on a fresh object.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
    
        private ObjectChangeTracker _changeTracker;
    
        #endregion
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing=true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared before tracking is enabled, so later collection edits run the fixup again.
            IsDeserializing=false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #region Association Fixup
    
        private void FixupInventarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns without changes while the serializer refills the collection, which leaves
            // back-references as they were restored.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Points each newly added item back at this entry. For example, adding item A sets
                // A's FacturacionElectronica_ClasificacionUNSPSC to this object.
                foreach (Inventarios item_k in e.NewItems)
                {
                    item_k.FacturacionElectronica_ClasificacionUNSPSC = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios item_k in e.OldItems)
                {
                    // Clears the reference only if it still points here, so a removed item that
                    // already belongs to another entry keeps its new owner.
                    if (ReferenceEquals(item_k.FacturacionElectronica_ClasificacionUNSPSC, this))
                    {
                        item_k.FacturacionElectronica_ClasificacionUNSPSC = null;
                    }
                }
            }
        }

        #endregion
    }
}
