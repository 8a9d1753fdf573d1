/*
 * Holds connection, licensing and sync-direction settings for one server as a data-contract entity
 * that reports its own edits. Each scalar setter and each collection swap goes through
 * OnPropertyChanged. That method raises PropertyChanged and moves the ChangeTracker state to
 * Modified unless it is already Added, Modified or Deleted. The three child collections are
 * created lazily and hooked to fixup handlers. Adding a SyncServidoresRangos or SyncEstado item
 * points that item's back reference at this server, and removing it clears that reference. The
 * serializer callbacks bracket deserialization with IsDeserializing so the fixups stand aside
 * while the graph is rebuilt, and afterwards change tracking is switched on.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;
    using System.Collections.Specialized;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;


    [DataContract(IsReference = true)]
    public partial class SyncServidor : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Every scalar setter follows one pattern: a value is stored only when it differs, and
        /// only then does OnPropertyChanged run. So assigning the current value again neither
        /// raises PropertyChanged nor touches the change tracker.
        /// </summary>
        [DataMember]
        public int IdServidor
        {
            get { return _IdServidor; }
            set { if (_IdServidor != value)
                {
                    _IdServidor = value;
                    OnPropertyChanged(nameof(IdServidor));
                }
            }
        }
        private int _IdServidor;
    
        [DataMember]
        public bool EsServidor_Principal
        {
            get { return _EsServidor_Principal; }
            set { if (_EsServidor_Principal != value)
                {
                    _EsServidor_Principal = value;
                    OnPropertyChanged(nameof(EsServidor_Principal));
                }
            }
        }
        private bool _EsServidor_Principal;
    
        [DataMember]
        public string Servidor_BasedeDatos
        {
            get { return _Servidor_BasedeDatos; }
            // C# compares strings by content here, so assigning an equal string built elsewhere is
            // a no-op. Null and the empty string count as different, so switching between them
            // marks the entity Modified.
            set { if (_Servidor_BasedeDatos != value)
                {
                    _Servidor_BasedeDatos = value;
                    OnPropertyChanged(nameof(Servidor_BasedeDatos));
                }
            }
        }
        private string _Servidor_BasedeDatos;
    
        [DataMember]
        public bool EsWindows_Autenticacion
        {
            get { return _EsWindows_Autenticacion; }
            set { if (_EsWindows_Autenticacion != value)
                {
                    _EsWindows_Autenticacion = value;
                    OnPropertyChanged(nameof(EsWindows_Autenticacion));
                }
            }
        }
        private bool _EsWindows_Autenticacion;
    
        [DataMember]
        public string Autenticacion_UsuarioNombre
        {
            get { return _Autenticacion_UsuarioNombre; }
            set { if (_Autenticacion_UsuarioNombre != value)
                {
                    _Autenticacion_UsuarioNombre = value;
                    OnPropertyChanged(nameof(Autenticacion_UsuarioNombre));
                }
            }
        }
        private string _Autenticacion_UsuarioNombre;
    
        [DataMember]
        public string Autenticacion_Contraseña
        {
            get { return _Autenticacion_Contraseña; }
            set { if (_Autenticacion_Contraseña != value)
                {
                    _Autenticacion_Contraseña = value;
                    OnPropertyChanged(nameof(Autenticacion_Contraseña));
                }
            }
        }
        private string _Autenticacion_Contraseña;
    
        [DataMember]
        public Nullable<int> Orden
        {
            get { return _Orden; }
            // Lifted comparison on Nullable<int> treats null as equal to null but different from
            // 0. Setting Orden from null to 0 therefore stores the value and raises a change.
            set { if (_Orden != value)
                {
                    _Orden = value;
                    OnPropertyChanged(nameof(Orden));
                }
            }
        }
        private Nullable<int> _Orden;
    
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _Fecha; }
            // DateTime inequality compares ticks only. Assigning the same instant with a different
            // DateTimeKind counts as no change, so the new Kind is not stored.
            set { if (_Fecha != value)
                {
                    _Fecha = value;
                    OnPropertyChanged(nameof(Fecha));
                }
            }
        }
        private System.DateTime _Fecha;
    
        [DataMember]
        public bool EsCarga
        {
            get { return _EsCarga; }
            set { if (_EsCarga != value)
                {
                    _EsCarga = value;
                    OnPropertyChanged(nameof(EsCarga));
                }
            }
        }
        private bool _EsCarga;
    
        [DataMember]
        public bool EsDescarga
        {
            get { return _EsDescarga; }
            set { if (_EsDescarga != value)
                {
                    _EsDescarga = value;
                    OnPropertyChanged(nameof(EsDescarga));
                }
            }
        }
        private bool _EsDescarga;
    
        [DataMember]
        public bool EsSincronizar
        {
            get { return _EsSincronizar; }
            set { if (_EsSincronizar != value)
                {
                    _EsSincronizar = value;
                    OnPropertyChanged(nameof(EsSincronizar));
                }
            }
        }
        private bool _EsSincronizar;
    
        [DataMember]
        public string ServidorExterno
        {
            get { return _ServidorExterno; }
            set { if (_ServidorExterno != value)
                {
                    _ServidorExterno = value;
                    OnPropertyChanged(nameof(ServidorExterno));
                }
            }
        }
        private string _ServidorExterno;
    
        [DataMember]
        public string ServidorInterno
        {
            get { return _ServidorInterno; }
            set { if (_ServidorInterno != value)
                {
                    _ServidorInterno = value;
                    OnPropertyChanged(nameof(ServidorInterno));
                }
            }
        }
        private string _ServidorInterno;
    
        [DataMember]
        public string NumeroLicencia
        {
            get { return _NumeroLicencia; }
            set { if (_NumeroLicencia != value)
                {
                    _NumeroLicencia = value;
                    OnPropertyChanged(nameof(NumeroLicencia));
                }
            }
        }
        private string _NumeroLicencia;
    
        [DataMember]
        public string UrlService
        {
            get { return _UrlService; }
            set { if (_UrlService != value)
                {
                    _UrlService = value;
                    OnPropertyChanged(nameof(UrlService));
                }
            }
        }
        private string _UrlService;

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// The getter never returns null. On first read it creates an empty TrackableCollection and
        /// subscribes FixupSyncServidoresRangos, so later adds and removes keep each child's
        /// SyncServidor in step.
        /// </summary>
        [DataMember]
    
        public TrackableCollection<SyncServidoresRangos> SyncServidoresRangos
        {
            get
            {
                if (_SyncServidoresRangos == null)
                {
                    _SyncServidoresRangos = new TrackableCollection<SyncServidoresRangos>();
                    _SyncServidoresRangos.CollectionChanged += FixupSyncServidoresRangos;
                }
                return _SyncServidoresRangos;
            }
            set
            {
                // This is a reference comparison, so assigning the same collection instance does
                // nothing. A different instance with identical contents still counts as a change.
                if (!ReferenceEquals(_SyncServidoresRangos, value))
                {
                    if (_SyncServidoresRangos != null)
                    {
                        // Unhooking the outgoing collection means edits made to it afterwards no
                        // longer rewrite its items' back references to this server.
                        _SyncServidoresRangos.CollectionChanged -= FixupSyncServidoresRangos;
                    }
                    _SyncServidoresRangos = value;
                    if (_SyncServidoresRangos != null)
                    {
                        // Only changes made after the swap are fixed up, because items already in
                        // the assigned collection raise no CollectionChanged and their
                        // SyncServidor is left as it was. Assigning null is allowed, and the next
                        // read of the getter then creates a fresh empty collection.
                        _SyncServidoresRangos.CollectionChanged += FixupSyncServidoresRangos;
                    }
                    OnPropertyChanged(nameof(SyncServidoresRangos));
                }
            }
        }
        private TrackableCollection<SyncServidoresRangos> _SyncServidoresRangos;
    
        /// <summary>
        /// This uses the same lazy creation and handler wiring as SyncServidoresRangos, tied to
        /// each item's SyncServidor reference.
        /// </summary>
        [DataMember]
    
        public TrackableCollection<SyncEstado> SyncEstado
        {
            get
            {
                if (_SyncEstado == null)
                {
                    _SyncEstado = new TrackableCollection<SyncEstado>();
                    _SyncEstado.CollectionChanged += FixupSyncEstado;
                }
                return _SyncEstado;
            }
            set
            {
                if (!ReferenceEquals(_SyncEstado, value))
                {
                    if (_SyncEstado != null)
                    {
                        _SyncEstado.CollectionChanged -= FixupSyncEstado;
                    }
                    _SyncEstado = value;
                    if (_SyncEstado != null)
                    {
                        _SyncEstado.CollectionChanged += FixupSyncEstado;
                    }
                    OnPropertyChanged(nameof(SyncEstado));
                }
            }
        }
        private TrackableCollection<SyncEstado> _SyncEstado;
    
        /// <summary>
        /// This is a second collection of the same child type, linked through
        /// SyncEstado.SyncServidor1. A SyncEstado item can therefore reference this server through
        /// SyncServidor, SyncServidor1 or both, each kept by its own collection.
        /// </summary>
        [DataMember]
    
        public TrackableCollection<SyncEstado> SyncEstado1
        {
            get
            {
                if (_SyncEstado1 == null)
                {
                    _SyncEstado1 = new TrackableCollection<SyncEstado>();
                    _SyncEstado1.CollectionChanged += FixupSyncEstado1;
                }
                return _SyncEstado1;
            }
            set
            {
                if (!ReferenceEquals(_SyncEstado1, value))
                {
                    if (_SyncEstado1 != null)
                    {
                        _SyncEstado1.CollectionChanged -= FixupSyncEstado1;
                    }
                    _SyncEstado1 = value;
                    if (_SyncEstado1 != null)
                    {
                        _SyncEstado1.CollectionChanged += FixupSyncEstado1;
                    }
                    OnPropertyChanged(nameof(SyncEstado1));
                }
            }
        }
        private TrackableCollection<SyncEstado> _SyncEstado1;

        #endregion


        #region ChangeTracking
    
        /// <summary>
        /// Every setter and collection swap comes here, so even setting a property once on a new
        /// object marks it as changed unless the tracker already says Added or Deleted.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An Added entity must stay Added, since turning it into Modified would make the store
            // try to update a row that does not exist yet; a Deleted one stays Deleted. Every
            // change to any other state, including Unchanged, becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is the backing delegate for the explicitly implemented event. OnPropertyChanged
        /// tests it for null because with no subscribers there is nothing to invoke.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        
    	/// <summary>
    	/// Because the event is implemented explicitly, listeners can subscribe only through an
    	/// INotifyPropertyChanged reference, as data binding does.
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
        
        /// <summary>
        /// The tracker is created lazily, so one always exists when OnPropertyChanged reads State.
        /// The setter accepts null, which just yields a new tracker on the next read. Assigning a
        /// tracker neither raises PropertyChanged nor changes any state.
        /// </summary>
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
    	/// The flag is true from the OnDeserializing callback until OnDeserialized, and the three
    	/// fixup handlers check it.
    	/// </summary>
    	private bool _isDeserializing;

    	protected bool IsDeserializing 
    	{ 
    	    get
    	    {
    	        return _isDeserializing;
    	    } 
    	    private set
    	    {
    	        _isDeserializing = value;
    	    }
    	}
        
        /// <summary>
        /// This runs before members are populated. Collections filled during deserialization
        /// therefore do not trigger fixups that would reassign back references the serialized graph
        /// already carries.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first so the fixups resume. Then tracking is enabled on the
            // tracker, which is created here if none was deserialized.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion


        #region Association Fixup

        /// <summary>
        /// This keeps the child side of the association consistent. For example, Add(r) sets
        /// r.SyncServidor to this server. A removed item is detached only if it still points here,
        /// so an item already moved to another server keeps its new owner.
        /// </summary>
        private void FixupSyncServidoresRangos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returning early means items added while the flag is set get no back reference from
            // here. Their SyncServidor must come from the serialized data instead.
            if (IsDeserializing)
            {
                return;
            }

            // A replace event carries both NewItems and OldItems. New items are attached first,
            // then old ones are released.
            if (e.NewItems != null)
            {
                foreach (SyncServidoresRangos item in e.NewItems)
                {
                    item.SyncServidor = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SyncServidoresRangos item in e.OldItems)
                {
                    if (ReferenceEquals(item.SyncServidor, this))
                    {
                        item.SyncServidor = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// This mirrors FixupSyncServidoresRangos for SyncEstado items, through their SyncServidor
        /// reference.
        /// </summary>
        private void FixupSyncEstado(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SyncEstado item in e.NewItems)
                {
                    item.SyncServidor = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SyncEstado item in e.OldItems)
                {
                    if (ReferenceEquals(item.SyncServidor, this))
                    {
                        item.SyncServidor = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// This follows the same pattern through SyncServidor1. Membership in SyncEstado1 never
        /// touches an item's SyncServidor, and membership in SyncEstado never touches its
        /// SyncServidor1.
        /// </summary>
        private void FixupSyncEstado1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (SyncEstado item in e.NewItems)
                {
                    item.SyncServidor1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (SyncEstado item in e.OldItems)
                {
                    // Without this check, removing an item that was since added to another
                    // server's SyncEstado1 would wipe that other server's link.
                    if (ReferenceEquals(item.SyncServidor1, this))
                    {
                        item.SyncServidor1 = null;
                    }
                }
            }
        }

        #endregion

    }
}
