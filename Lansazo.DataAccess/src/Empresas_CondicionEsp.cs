/*
 * Wraps one record with an id, a name and an active flag as a serializable data contract that
 * tracks its own edits. Each setter stores a value only when it differs from the current one, then
 * calls OnPropertyChanged. That method moves the ChangeTracker to Modified unless the state is
 * Added or Deleted, then raises PropertyChanged. The Empresas collection is created on first read
 * and stays wired to FixupEmpresas, which sets or clears the back-reference on each added or
 * removed item. Serialization callbacks pause that fixup while data is read and turn change
 * tracking on afterwards.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, which the cycle
    /// between this object and its Empresas items requires.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Empresas_CondicionEsp : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember]
        public int IdCondicionEsp
        {
            get { return _idCondicionEsp; }
            set
            {
                // Skipping equal values keeps a no-op assignment from marking the entity Modified
                // or raising an event.
                if (_idCondicionEsp != value)
                {
                    _idCondicionEsp = value;
                    OnPropertyChanged();
                }
            }
        }
        private int _idCondicionEsp;
    
        [DataMember]
        public string NomCondicionEsp
        {
            get { return _nomCondicionEsp; }
            set
            {
                // String != compares contents, so assigning equal text in a new string instance
                // changes nothing.
                if (_nomCondicionEsp != value)
                {
                    _nomCondicionEsp = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _nomCondicionEsp;
    
        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esActivo;
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Empresas> Empresas
        {
            get
            {
                // The getter never returns null: the first read creates an empty collection and
                // subscribes the fixup handler.
                if (_empresas == null)
                {
                    _empresas = new TrackableCollection<Empresas>();
                    _empresas.CollectionChanged += FixupEmpresas;
                }
                return _empresas;
            }
            set
            {
                // Reassigning the same instance does nothing. Otherwise the old collection is
                // unhooked so later edits to it no longer touch items. Items already in a new
                // collection are not fixed up, because only CollectionChanged events trigger
                // FixupEmpresas.
                if (!ReferenceEquals(_empresas, value))
                {
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged -= FixupEmpresas;
                    }
                    _empresas = value;
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged += FixupEmpresas;
                    }
                    OnPropertyChanged();
                }
            }
        }
        private TrackableCollection<Empresas> _empresas;

        /// <summary>
        /// CallerMemberName supplies the property name. For example, setting NomCondicionEsp on an
        /// Added entity leaves it Added, while any other state except Deleted becomes Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added
                && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so even after being set to null the getter hands back
            // a fresh one.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        bool _isDeserializing;
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are read, so FixupEmpresas ignores the collection changes made
            // while the serializer fills Empresas.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none was deserialized, so tracking
            // is always enabled after a round trip.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
        #region Association Fixup
    
        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresas item in e.NewItems)
                {
                    // Each added item is pointed back at this object, so adding to Empresas is
                    // enough to set both sides.
                    item.Empresas_CondicionEsp = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresas item in e.OldItems)
                {
                    // An item is cleared only if it still points here, so one already reassigned
                    // to another object keeps that link.
                    if (ReferenceEquals(item.Empresas_CondicionEsp, this))
                    {
                        item.Empresas_CondicionEsp = null;
                    }
                }
            }
        }

        #endregion
    }
}
