/*
 * Holds one mesa record for data-contract serialization and keeps its own change state. Each
 * scalar setter writes its field and calls OnPropertyChanged only when the new value differs from
 * the old one. OnPropertyChanged marks the ChangeTracker as Modified unless it is already Added or
 * Deleted, then notifies any listeners. The Encabezados collection is watched by FixupEncabezados,
 * which keeps each item's Encabezados_Mesas back-reference pointing at this instance. The
 * deserialization callbacks turn that fixup off while the object graph is read, then enable change
 * tracking.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference = true)]
    public partial class Encabezados_Mesas: IObjectWithEstate, INotifyPropertyChanged
    {
        public Encabezados_Mesas()
        {
        }
    
        [DataMember]
        public int IdMesa
        {
            get { return _idMesa; }
            set
            {
                // Assigning the current value changes nothing, so it neither marks the record
                // Modified nor raises PropertyChanged.
                if (_idMesa != value)
                {
                    _idMesa = value;
                    OnPropertyChanged("IdMesa");
                }
            }
        }
        private int _idMesa;
    
        [DataMember]
        public string NomMesa
        {
            get { return _nomMesa; }
            set
            {
                // In C#, != on strings compares their contents, so an equal string held in a
                // different instance still counts as unchanged.
                if (_nomMesa != value)
                {
                    _nomMesa = value;
                    OnPropertyChanged("NomMesa");
                }
            }
        }
        private string _nomMesa;
    
        [DataMember]
        public string DescripMesa
        {
            get { return _descripMesa; }
            set
            {
                if (_descripMesa != value)
                {
                    _descripMesa = value;
                    OnPropertyChanged("DescripMesa");
                }
            }
        }
        private string _descripMesa;
    
        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;
    
        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                // Created on first read and subscribed at once, so the getter never returns null
                // and items added to the new collection still get their back-reference set.
                if (_encabezados == null)
                {
                    _encabezados = new TrackableCollection<Encabezados>();
                    _encabezados.CollectionChanged += FixupEncabezados;
                }
                return _encabezados;
            }
            set
            {
                // Setting the same instance again does nothing. Otherwise the handler moves from
                // the old collection to the new one. Items already in the new collection are not
                // fixed up, because only later collection changes reach FixupEncabezados.
                if (!ReferenceEquals(_encabezados, value))
                {
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _encabezados = value;
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _encabezados;

        #region Change Tracking
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An Added or Deleted state is kept as it is. For example, editing NomMesa on a newly
            // Added record leaves it Added rather than changing it to Modified.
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
        /// Explicit implementation forwards to the private event, so handlers can only be attached
        /// through an INotifyPropertyChanged reference.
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
                // Lazily created, so ChangeTracker never returns null. If it is set to null, the
                // next read creates a fresh tracker.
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
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so FixupEncabezados returns early while the
            // collection is being filled.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Change tracking is enabled only after the whole object has been read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Encabezados_Mesas = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    // Only clears a back-reference that still points here. An item already moved
                    // to another mesa keeps its new owner.
                    if (ReferenceEquals(item.Encabezados_Mesas, this))
                    {
                        item.Encabezados_Mesas = null;
                    }
                }
            }
        }
    
        #endregion
    
    }
}
