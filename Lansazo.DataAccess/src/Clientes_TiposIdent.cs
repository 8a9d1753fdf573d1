/*
 * Holds one identification-type record as a serializable entity that tracks its own edit state and
 * keeps three child collections linked back to it. Every scalar or collection setter that stores a
 * different value calls OnPropertyChanged. That call marks the ChangeTracker Modified unless the
 * entity is Added or Deleted, and then raises PropertyChanged. Each collection is wired to a fixup
 * handler that sets or clears the child's Clientes_TiposIdent reference as items come and go.
 * During data-contract deserialization the IsDeserializing flag suppresses that fixup, and the
 * flag is cleared once deserialization ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Collections.Specialized;

    /// <summary>
    /// IsReference preserves object identity when serializing, so a child that points back here and
    /// also sits in one of the collections is written once instead of looping.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Clientes_TiposIdent: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdTipoIdent
        {
            get { return _idTipoIdent; }
            set
            {
                // Only a different value is stored and reported; assigning the same number leaves
                // the tracker state unchanged.
                if (_idTipoIdent != value)
                {
                    _idTipoIdent = value;
                    OnPropertyChanged("IdTipoIdent");
                }
            }
        }
        private int _idTipoIdent;
    
        [DataMember]
        public string NomTipoIdent
        {
            get { return _nomTipoIdent; }
            set
            {
                // Strings compare by content here, so assigning equal text from another instance
                // raises nothing and does not mark the entity Modified.
                if (_nomTipoIdent != value)
                {
                    _nomTipoIdent = value;
                    OnPropertyChanged("NomTipoIdent");
                }
            }
        }
        private string _nomTipoIdent;
    
        [DataMember]
        public string DescripTipoIdent
        {
            get { return _descripTipoIdent; }
            set
            {
                if (_descripTipoIdent != value)
                {
                    _descripTipoIdent = value;
                    OnPropertyChanged("DescripTipoIdent");
                }
            }
        }
        private string _descripTipoIdent;
    
        [DataMember]
        public Nullable<int> CodDavivienda
        {
            get { return _codDavivienda; }
            set
            {
                // Nullable comparison treats null against any number as a change and null against
                // null as none; for example, going from 5 to null marks the entity Modified.
                if (_codDavivienda != value)
                {
                    _codDavivienda = value;
                    OnPropertyChanged("CodDavivienda");
                }
            }
        }
        private Nullable<int> _codDavivienda;
    
        [DataMember]
        public string CodMiPlanilla
        {
            get { return _codMiPlanilla; }
            set
            {
                if (_codMiPlanilla != value)
                {
                    _codMiPlanilla = value;
                    OnPropertyChanged("CodMiPlanilla");
                }
            }
        }
        private string _codMiPlanilla;
    
        [DataMember]
        public string CodBBVA
        {
            get { return _codBBVA; }
            set
            {
                if (_codBBVA != value)
                {
                    _codBBVA = value;
                    OnPropertyChanged("CodBBVA");
                }
            }
        }
        private string _codBBVA;
    
        [DataMember]
        public Nullable<int> CodLansazoOne
        {
            get { return _codLansazoOne; }
            set
            {
                if (_codLansazoOne != value)
                {
                    _codLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
            }
        }
        private Nullable<int> _codLansazoOne;


        #endregion

        #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Clientes> Clientes
        {
            get
            {
                // Created lazily so callers can add children without a null check; creating it
                // this way does not call OnPropertyChanged, so merely reading the property never
                // marks the entity Modified.
                if (_clientes == null)
                {
                    _clientes = new TrackableCollection<Clientes>();
                    _clientes.CollectionChanged += FixupClientes;
                }
                return _clientes;
            }
            set
            {
                // This is a reference check, so swapping in a different collection that holds the
                // same items still counts as a change.
                if (!ReferenceEquals(_clientes, value))
                {
    				// Unsubscribe from the outgoing collection so later edits to it no longer
    				// rewrite the back-references of its children.
    				if (_clientes != null)
            		{
    	        		_clientes.CollectionChanged -= FixupClientes;
            		}
                    _clientes = value;
                    // Items already in the incoming collection are not walked, so their
                    // back-references stay as they were; only later additions and removals are
                    // fixed up. Null is accepted, and the next read then creates a new empty
                    // collection.
                    if (_clientes != null)
                    {
                        _clientes.CollectionChanged += FixupClientes;
                    }
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private TrackableCollection<Clientes> _clientes;
    
        [DataMember]
        public TrackableCollection<Empresas> Empresas
        {
            get
            {
                if (_empresas == null)
                {
                    _empresas = new TrackableCollection<Empresas>();
                    _empresas.CollectionChanged += FixupEmpresas;
                }
                return _empresas;
            }
            set
            {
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
                    OnPropertyChanged("Empresas");
                }
            }
        }
        private TrackableCollection<Empresas> _empresas;
    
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
    				if (_docElectronicos_Equivalencias != null)
            		{
    	        		_docElectronicos_Equivalencias.CollectionChanged -= FixupDocElectronicos_Equivalencias;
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
    
        /// <summary>
        /// CallerMemberName supplies the name only when none is passed; every setter here passes
        /// its property name explicitly. Added and Deleted are kept, so an edited new row stays an
        /// insert and a deleted row does not turn into an update; any other state becomes Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if(ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Raising is skipped when nobody has subscribed.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Exposed only through the interface, so a subscriber must cast the entity to
        /// INotifyPropertyChanged to attach a handler.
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on demand so an entity that was never given a tracker still has a State
                // to read and set. The setter below swaps the tracker without raising
                // PropertyChanged.
                if(_changeTracker == null)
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
        /// True between the deserializing and deserialized callbacks. The fixup handlers check it
        /// so that filling collections from a message does not rewrite child references while the
        /// graph is only half built.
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
            // The flag is cleared first so fixup resumes, then ChangeTrackingEnabled is turned on
            // for the entity as received.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps each child's Clientes_TiposIdent in step with its membership in Clientes: added
        /// items are pointed at this instance, and removed items are detached.
        /// </summary>
        private void FixupClientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems and OldItems are each null when a change does not carry them, so they are
            // checked separately; a replace carries both and runs both loops.
            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    item.Clientes_TiposIdent = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // The reference is cleared only if it still points here. For example, if a
                    // child was already claimed by another instance before being removed here,
                    // that newer link is left intact.
                    if (ReferenceEquals(item.Clientes_TiposIdent, this))
                    {
                        item.Clientes_TiposIdent = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupClientes: each added company is pointed here, and each removed one is
        /// detached only if it still points here.
        /// </summary>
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
                    item.Clientes_TiposIdent = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_TiposIdent, this))
                    {
                        item.Clientes_TiposIdent = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules again for equivalence rows, including the early return while deserializing.
        /// </summary>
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
                    item.Clientes_TiposIdent = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (DocElectronicos_Equivalencias item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_TiposIdent, this))
                    {
                        item.Clientes_TiposIdent = null;
                    }
                }
            }
        }

        #endregion

    }
}
