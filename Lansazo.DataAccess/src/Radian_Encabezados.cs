/*
 * Holds one header row of XML document data and response fields as a change-tracked,
 * data-contract-serializable entity, and keeps its three optional many-to-one links in step with
 * their key properties. Each property setter ignores an equal value and otherwise calls
 * OnPropertyChanged, which updates the ChangeTracker state and raises PropertyChanged. Assigning a
 * navigation property runs its fixup method, which moves this object from the old owner's
 * Radian_Encabezados collection to the new owner's and copies the owner's key into the matching Id
 * property. Assigning a key that disagrees with the current owner drops that owner first. While
 * deserialization is running, both the key-driven clearing and the fixups are skipped, and
 * IsReference on the contract lets the back-references between this object and its owners'
 * collections serialize as shared references.
 */
namespace Lansazo.DataAccess {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// Lansazo.DataAccess.Radian_Encabezados es un objeto que representa una entidad en la Base de Datos, creada mediante las herramientas Business Data Class Generator vs3.0 
    /// participantes de la persistencia en memoria, navegación entre entidades, control de cambios de estado - EF POCO Classes
    /// </summary>
    [DataContract(IsReference=true)]
    public partial class Radian_Encabezados : IObjectWithEstate, INotifyPropertyChanged {
        #region "Entity Members" 
        /// <summary>
        /// Backing fields for the scalar columns. The setters compare against these values, so
        /// assigning an equal value raises no notification and leaves the change state as it was.
        /// </summary>
        private int _IdEncab;
        /// <summary>
        /// FechaProceso and XmlFecha are non-nullable DateTime fields, so a new instance holds
        /// DateTime.MinValue until they are set. XmlValor likewise starts at 0.
        /// </summary>
        private DateTime _FechaProceso;
        private Nullable<int> _IdEmpresa;
        private string _XmlName;
        private string _XmlFull;
        private DateTime _XmlFecha;
        private string _XmlNumDocumento;
        private string _XmlProveedor;
        private string _XmlCUFE;
        private string _XmlNumIdentificacion;
        private string _XmlDV;
        private string _XmlNombres;
        private string _XmlNumIdentificacionRec;
        private Nullable<int> _IdEvento;
        private Nullable<int> _Aprob_IdEvento;
        private Nullable<int> _IdRechazo;
        private Nullable<int> _RdIdEstadoDian;
        private Nullable<DateTime> _RdFechaAutorizacion;
        private string _RdUUID;
        private string _RdMensRespuesta;
        private Nullable<short> _RdIdVersion;
        private decimal _XmlValor;
        /// <summary>
        /// References to the owning entities. Each one moves together with IdEmpresa, IdEvento or
        /// IdRechazo through the navigation setters and fixup methods further down.
        /// </summary>
        private Empresas _Empresas;
        private Radian_Eventos _Radian_Eventos;
        private Radian_Rechazos _Radian_Rechazos;
        #endregion

        #region "Entity Properties"
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public int IdEncab { 
            get {
                return _IdEncab;
            } 
            set {
                // For strings this is a value comparison, so assigning an equal string held in a
                // different instance does not count as a change.
                if (_IdEncab != value)
                {
                    _IdEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public DateTime FechaProceso { 
            get {
                return _FechaProceso;
            } 
            set {
                if (_FechaProceso != value)
                {
                    _FechaProceso = value;
                    OnPropertyChanged("FechaProceso");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public Nullable<int> IdEmpresa { 
            get {
                return _IdEmpresa;
            } 
            set {
                if (_IdEmpresa != value)
                {
                    // Keeps the key and the loaded owner from disagreeing. For example, with
                    // IdEmpresa 5 and Empresas.IdEmpresa 5, setting 7 first nulls Empresas. Its
                    // fixup then resets IdEmpresa to null and raises "IdEmpresa" once, and this
                    // setter then stores 7 and raises it again. During deserialization the owner
                    // is left alone, so a navigation already read from the stream is not discarded
                    // when its key arrives.
                    if (!IsDeserializing && Empresas != null && Empresas.IdEmpresa != value)
                    {
                        Empresas = null;
                    }
                    // The field is written after the owner check, so the value passed in wins over
                    // the null written by the fixup.
                    _IdEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlName { 
            get {
                return _XmlName;
            } 
            set {
                if (_XmlName != value)
                {
                    _XmlName = value;
                    OnPropertyChanged("XmlName");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlFull { 
            get {
                return _XmlFull;
            } 
            set {
                if (_XmlFull != value)
                {
                    _XmlFull = value;
                    OnPropertyChanged("XmlFull");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public DateTime XmlFecha { 
            get {
                return _XmlFecha;
            } 
            set {
                if (_XmlFecha != value)
                {
                    _XmlFecha = value;
                    OnPropertyChanged("XmlFecha");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlNumDocumento { 
            get {
                return _XmlNumDocumento;
            } 
            set {
                if (_XmlNumDocumento != value)
                {
                    _XmlNumDocumento = value;
                    OnPropertyChanged("XmlNumDocumento");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlProveedor { 
            get {
                return _XmlProveedor;
            } 
            set {
                if (_XmlProveedor != value)
                {
                    _XmlProveedor = value;
                    OnPropertyChanged("XmlProveedor");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlCUFE { 
            get {
                return _XmlCUFE;
            } 
            set {
                if (_XmlCUFE != value)
                {
                    _XmlCUFE = value;
                    OnPropertyChanged("XmlCUFE");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlNumIdentificacion { 
            get {
                return _XmlNumIdentificacion;
            } 
            set {
                if (_XmlNumIdentificacion != value)
                {
                    _XmlNumIdentificacion = value;
                    OnPropertyChanged("XmlNumIdentificacion");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlDV { 
            get {
                return _XmlDV;
            } 
            set {
                if (_XmlDV != value)
                {
                    _XmlDV = value;
                    OnPropertyChanged("XmlDV");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlNombres { 
            get {
                return _XmlNombres;
            } 
            set {
                if (_XmlNombres != value)
                {
                    _XmlNombres = value;
                    OnPropertyChanged("XmlNombres");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string XmlNumIdentificacionRec { 
            get {
                return _XmlNumIdentificacionRec;
            } 
            set {
                if (_XmlNumIdentificacionRec != value)
                {
                    _XmlNumIdentificacionRec = value;
                    OnPropertyChanged("XmlNumIdentificacionRec");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public Nullable<int> IdEvento { 
            get {
                return _IdEvento;
            } 
            set {
                if (_IdEvento != value)
                {
                    // Same key/owner consistency rule as IdEmpresa, applied to Radian_Eventos.
                    // Aprob_IdEvento below has no navigation property, so its setter only stores
                    // the value.
                    if (!IsDeserializing && Radian_Eventos != null && Radian_Eventos.IdEvento != value)
                    {
                        Radian_Eventos = null;
                    }
                    _IdEvento = value;
                    OnPropertyChanged("IdEvento");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public Nullable<int> Aprob_IdEvento { 
            get {
                return _Aprob_IdEvento;
            } 
            set {
                if (_Aprob_IdEvento != value)
                {
                    _Aprob_IdEvento = value;
                    OnPropertyChanged("Aprob_IdEvento");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public Nullable<int> IdRechazo { 
            get {
                return _IdRechazo;
            } 
            set {
                if (_IdRechazo != value)
                {
                    // Same key/owner consistency rule as IdEmpresa, applied to Radian_Rechazos.
                    if (!IsDeserializing && Radian_Rechazos != null && Radian_Rechazos.IdRechazo != value)
                    {
                        Radian_Rechazos = null;
                    }
                    _IdRechazo = value;
                    OnPropertyChanged("IdRechazo");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public Nullable<int> RdIdEstadoDian { 
            get {
                return _RdIdEstadoDian;
            } 
            set {
                if (_RdIdEstadoDian != value)
                {
                    _RdIdEstadoDian = value;
                    OnPropertyChanged("RdIdEstadoDian");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public Nullable<DateTime> RdFechaAutorizacion { 
            get {
                return _RdFechaAutorizacion;
            } 
            set {
                if (_RdFechaAutorizacion != value)
                {
                    _RdFechaAutorizacion = value;
                    OnPropertyChanged("RdFechaAutorizacion");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string RdUUID { 
            get {
                return _RdUUID;
            } 
            set {
                if (_RdUUID != value)
                {
                    _RdUUID = value;
                    OnPropertyChanged("RdUUID");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public string RdMensRespuesta { 
            get {
                return _RdMensRespuesta;
            } 
            set {
                if (_RdMensRespuesta != value)
                {
                    _RdMensRespuesta = value;
                    OnPropertyChanged("RdMensRespuesta");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public Nullable<short> RdIdVersion { 
            get {
                return _RdIdVersion;
            } 
            set {
                if (_RdIdVersion != value)
                {
                    _RdIdVersion = value;
                    OnPropertyChanged("RdIdVersion");
                }
            }
        }
        
        /// <summary>
        /// No documentation.
        /// </summary>
        [DataMember()] 
        public decimal XmlValor { 
            get {
                return _XmlValor;
            } 
            set {
                if (_XmlValor != value)
                {
                    _XmlValor = value;
                    OnPropertyChanged("XmlValor");
                }
            }
        }
        #endregion

        #region "Entity Collections"
        /// <summary>
        /// Proprietaria de la relación 
        /// </summary>
        [DataMember()] 
        public Empresas Empresas { 
            get {
                return _Empresas;
            } 
            set {
				// Compares object identity, not keys, so assigning a different instance that
				// carries the same IdEmpresa still runs the fixup and moves this object between
				// collections.
				if((ReferenceEquals(_Empresas,value) == false))
                {
                    // The old owner is captured before the field is overwritten, because the fixup
                    // needs it to detach this object from that owner's collection.
                    Empresas previousValue = _Empresas;
                    _Empresas = value;
                    // The fixup runs before the notification, so listeners that hear "Empresas"
                    // already see the updated key and collections.
                    Empresasfixup(previousValue);
                    OnPropertyChanged("Empresas");
                }
            }
        }
        
        /// <summary>
        /// Proprietaria de la relación 
        /// </summary>
        [DataMember()] 
        public Radian_Eventos Radian_Eventos { 
            get {
                return _Radian_Eventos;
            } 
            set {
				if((ReferenceEquals(_Radian_Eventos,value) == false))
                {
                    // Same capture-then-fixup order as Empresas, for the event link.
                    Radian_Eventos previousValue = _Radian_Eventos;
                    _Radian_Eventos = value;
                    Radian_Eventosfixup(previousValue);
                    OnPropertyChanged("Radian_Eventos");
                }
            }
        }
        
        /// <summary>
        /// Proprietaria de la relación 
        /// </summary>
        [DataMember()] 
        public Radian_Rechazos Radian_Rechazos { 
            get {
                return _Radian_Rechazos;
            } 
            set {
				if((ReferenceEquals(_Radian_Rechazos,value) == false))
                {
                    // Same capture-then-fixup order as Empresas, for the rejection link.
                    Radian_Rechazos previousValue = _Radian_Rechazos;
                    _Radian_Rechazos = value;
                    Radian_Rechazosfixup(previousValue);
                    OnPropertyChanged("Radian_Rechazos");
                }
            }
        }
        #endregion

        #region "INotifyPropertyChanger's Members" 
        /// <summary>
        /// Private backing delegate for the event. It is exposed only through the explicit
        /// INotifyPropertyChanged implementation below.
        /// </summary>
        private event PropertyChangedEventHandler _PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()]string propertyName = null)
        {
            // Added and Deleted are kept because a pending insert or delete must not be
            // downgraded. Any other state, for example Unchanged, becomes Modified on a real
            // change. This happens even when no handler is attached.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copies the delegate to a local, so a handler removed on another thread between the
            // null check and the call cannot cause a null invocation.
            var handlerCache = _PropertyChanged;
			if(handlerCache == null)
				return;
			handlerCache(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Explicit implementation, so subscribers must go through an INotifyPropertyChanged
        /// reference to attach or detach.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
			add {
				_PropertyChanged += value;
			}
			remove {
				_PropertyChanged -= value;
			}
        }
        #endregion

        #region "Metadata" 
        private ObjectChangeTracker _ChangeTracker;
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get {
                // Created lazily, so reading ChangeTracker never yields null, even after the
                // setter has stored null.
                if(_ChangeTracker == null)
                    _ChangeTracker = new ObjectChangeTracker();
                
                return _ChangeTracker;
            }
            set {
                // Replaces the tracker wholesale, as the serializer does when it reads the
                // ChangeTracker data member.
                _ChangeTracker = value;
            }
        }
        #endregion
        #region "Deserialization runtime" 
        private bool _IsDeserializing = false;
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before any member is read, so the setters and fixups see IsDeserializing as
            // true for the whole read.
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared only after every member has been read. From here on, key changes and
            // navigation assignments maintain the relationships again.
            IsDeserializing = false;
            // Tracking is switched on after the incoming state has been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected bool IsDeserializing
        {
            get {
                return _IsDeserializing;
            }
            // The setter is private, so code outside the class can read the flag but cannot toggle
            // it.
            private set {
                _IsDeserializing = value;
            }
        }
        #endregion
        #region "Navigation Property Change Handlers"
        private void Empresasfixup(Empresas previousValue, bool skipKeys = false)
        {			
            // Returns before touching any collection, so the owner collections are not modified
            // while the graph is still being rebuilt.
            if(IsDeserializing)
                return;
            
            //if there was a pre-existing relationship, remove this object from the previous owner
            if (previousValue != null && previousValue.Radian_Encabezados.Contains(this))
            {
                previousValue.Radian_Encabezados.Remove(this);
            }
            
            if (Empresas != null)
            {
                // This object is added first, and then the key is copied. The IdEmpresa setter
                // then finds Empresas.IdEmpresa equal to the new value, so it does not clear the
                // navigation it was just given.
                Empresas.Radian_Encabezados.Add(this);
                IdEmpresa = Empresas.IdEmpresa;
            }
            else if (!skipKeys)
            {
                IdEmpresa = default(Nullable<int>);
            }
        }
        
        /// <summary>
        /// Same detach, attach and key-copy steps as Empresasfixup, acting on Radian_Eventos and
        /// IdEvento.
        /// </summary>
        private void Radian_Eventosfixup(Radian_Eventos previousValue, bool skipKeys = false)
        {			
            if(IsDeserializing)
                return;
            
            //if there was a pre-existing relationship, remove this object from the previous owner
            if (previousValue != null && previousValue.Radian_Encabezados.Contains(this))
            {
                previousValue.Radian_Encabezados.Remove(this);
            }
            
            if (Radian_Eventos != null)
            {
                // Adding before copying the key keeps the IdEvento setter from seeing a mismatch
                // and nulling Radian_Eventos.
                Radian_Eventos.Radian_Encabezados.Add(this);
                IdEvento = Radian_Eventos.IdEvento;
            }
            else if (!skipKeys)
            {
                IdEvento = default(Nullable<int>);
            }
        }
        
        /// <summary>
        /// Same detach, attach and key-copy steps as Empresasfixup, acting on Radian_Rechazos and
        /// IdRechazo.
        /// </summary>
        private void Radian_Rechazosfixup(Radian_Rechazos previousValue, bool skipKeys = false)
        {			
            if(IsDeserializing)
                return;
            
            //if there was a pre-existing relationship, remove this object from the previous owner
            if (previousValue != null && previousValue.Radian_Encabezados.Contains(this))
            {
                previousValue.Radian_Encabezados.Remove(this);
            }
            
            if (Radian_Rechazos != null)
            {
                // Adding before copying the key keeps the IdRechazo setter from seeing a mismatch
                // and nulling Radian_Rechazos.
                Radian_Rechazos.Radian_Encabezados.Add(this);
                IdRechazo = Radian_Rechazos.IdRechazo;
            }
            else if (!skipKeys)
            {
                IdRechazo = default(Nullable<int>);
            }
        }
        #endregion
    }
}
