namespace Lansazo.DataAccess
{
    /// <summary>
    /// Clase de entidad de LicenciasActivacion_Conexiones.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class LicenciasActivacion_Conexiones : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Propiedades primitivas
        /// <summary>
        /// Campo "IdConexion".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdConexion
        {
            get
            {
                return _idConexion;
            }
            set
            {
                if (_idConexion != value)
                {
                    _idConexion = value;
                    OnPropertyChanged("IdConexion");
                }
            }
        }
        private int _idConexion;
    
        /// <summary>
        /// Campo "IdUsuario".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            {
                if (_idUsuario != value)
                {
                    _idUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private int _idUsuario;
    
        /// <summary>
        /// Campo "NomUsuario".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomUsuario
        {
            get
            {
                return _nomUsuario;
            }
            set
            {
                if (_nomUsuario != value)
                {
                    _nomUsuario = value;
                    OnPropertyChanged("NomUsuario");
                }
            }
        }
        private string _nomUsuario;
    
        /// <summary>
        /// Campo "FechaIni".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime FechaIni
        {
            get
            {
                return _fechaIni;
            }
            set
            {
                if (_fechaIni != value)
                {
                    _fechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        private global::System.DateTime _fechaIni;
    
        /// <summary>
        /// Campo "FechaFin".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime FechaFin
        {
            get
            {
                return _fechaFin;
            }
            set
            {
                if (_fechaFin != value)
                {
                    _fechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        private global::System.DateTime _fechaFin;
    
        /// <summary>
        /// Campo "NomBaseDatos".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomBaseDatos
        {
            get
            {
                return _nomBaseDatos;
            }
            set
            {
                if (_nomBaseDatos != value)
                {
                    _nomBaseDatos = value;
                    OnPropertyChanged("NomBaseDatos");
                }
            }
        }
        private string _nomBaseDatos;
    
        /// <summary>
        /// Campo "EsActivo".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return _esActivo;
            }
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
    
        /// <summary>
        /// Campo "Token".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Token
        {
            get
            {
                return _token;
            }
            set
            {
                if (_token != value)
                {
                    _token = value;
                    OnPropertyChanged("Token");
                }
            }
        }
        private string _token;
    
        /// <summary>
        /// Campo "IdActivacion".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdActivacion
        {
            get
            {
                return _idActivacion;
            }
            set
            {
                if (_idActivacion != value)
                {
                    _idActivacion = value;
                    OnPropertyChanged("IdActivacion");
                }
            }
        }
        private int _idActivacion;
    
        /// <summary>
        /// Campo "NomEquipoLocal".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomEquipoLocal
        {
            get
            {
                return _nomEquipoLocal;
            }
            set
            {
                if (_nomEquipoLocal != value)
                {
                    _nomEquipoLocal = value;
                    OnPropertyChanged("NomEquipoLocal");
                }
            }
        }
        private string _nomEquipoLocal;
    
        /// <summary>
        /// Campo "ProcessIdLocal".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcessIdLocal
        {
            get
            {
                return _processIdLocal;
            }
            set
            {
                if (_processIdLocal != value)
                {
                    _processIdLocal = value;
                    OnPropertyChanged("ProcessIdLocal");
                }
            }
        }
        private string _processIdLocal;
    
        /// <summary>
        /// Campo "HashConexion".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HashConexion
        {
            get
            {
                return _hashConexion;
            }
            set
            {
                if (_hashConexion != value)
                {
                    _hashConexion = value;
                    OnPropertyChanged("HashConexion");
                }
            }
        }
        private string _hashConexion;

        #endregion

        #region Eventos notificación PE

        /// <summary>
        /// Notifica el cambio de una propiedad y marca la entidad como modificada.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Ocurre después de cambiar el valor de alguna propiedad.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        /// Ocurre después de cambiar el valor de alguna propiedad.
        /// </summary>
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region Rastreador de cambios para navegación de objeto

        /// <summary>
        /// Objeto utilizado para rastrear la navegación de objeto y serializar. No utilizado normalmente directamente en todo el código de aplicación.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Lansazo.DataAccess.ObjectChangeTracker ChangeTracker
        {
            get
            {
                return _changeTracker ?? (_changeTracker = new global::Lansazo.DataAccess.ObjectChangeTracker());
            }
            set
            {
                _changeTracker = value;
            }
        }
        private global::Lansazo.DataAccess.ObjectChangeTracker _changeTracker;

        #endregion

        #region Soporte de deserialización

        /// <summary>
        /// Marcador de si la clase está dentro del proceso de deserialización.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Método invocado antes que comience la deserialización.
        /// </summary>
        /// <param name="context">Contexto de deserialización.</param>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Método invocado después de la finalización de la deserialización.
        /// </summary>
        /// <param name="context">Contexto de deserialización.</param>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }

    /// <summary>
    /// Clase de entidad de LicenciasActivacion_Conexiones.
    /// </summary>
    public class LicenciasActivacion_Conexiones_NoRef
    {
        #region Propiedades primitivas
        /// <summary>
        /// Campo "IdConexion".
        /// </summary>
        public int IdConexion
        {
            get
            {
                return _idConexion;
            }
            set
            {
                _idConexion = value;
            }
        }
        private int _idConexion;
    
        /// <summary>
        /// Campo "IdUsuario".
        /// </summary>
        public int IdUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            {
                _idUsuario = value;
            }
        }
        private int _idUsuario;
    
        /// <summary>
        /// Campo "NomUsuario".
        /// </summary>
        public string NomUsuario
        {
            get
            {
                return _nomUsuario;
            }
            set
            {
                _nomUsuario = value;
            }
        }
        private string _nomUsuario;
    
        /// <summary>
        /// Campo "FechaIni".
        /// </summary>
        public global::System.DateTime FechaIni
        {
            get
            {
                return _fechaIni;
            }
            set
            {
                _fechaIni = value;
            }
        }
        private global::System.DateTime _fechaIni;
    
        /// <summary>
        /// Campo "FechaFin".
        /// </summary>
        public global::System.DateTime FechaFin
        {
            get
            {
                return _fechaFin;
            }
            set
            {
                _fechaFin = value;
            }
        }
        private global::System.DateTime _fechaFin;
    
        /// <summary>
        /// Campo "NomBaseDatos".
        /// </summary>
        public string NomBaseDatos
        {
            get
            {
                return _nomBaseDatos;
            }
            set
            {
                _nomBaseDatos = value;
            }
        }
        private string _nomBaseDatos;
    
        /// <summary>
        /// Campo "EsActivo".
        /// </summary>
        public bool EsActivo
        {
            get
            {
                return _esActivo;
            }
            set
            {
                _esActivo = value;
            }
        }
        private bool _esActivo;
    
        /// <summary>
        /// Campo "Token".
        /// </summary>
        public string Token
        {
            get
            {
                return _token;
            }
            set
            {
                _token = value;
            }
        }
        private string _token;
    
        /// <summary>
        /// Campo "IdActivacion".
        /// </summary>
        public int IdActivacion
        {
            get
            {
                return _idActivacion;
            }
            set
            {
                _idActivacion = value;
            }
        }
        private int _idActivacion;
    
        /// <summary>
        /// Campo "NomEquipoLocal".
        /// </summary>
        public string NomEquipoLocal
        {
            get
            {
                return _nomEquipoLocal;
            }
            set
            {
                _nomEquipoLocal = value;
            }
        }
        private string _nomEquipoLocal;
    
        /// <summary>
        /// Campo "ProcessIdLocal".
        /// </summary>
        public string ProcessIdLocal
        {
            get
            {
                return _processIdLocal;
            }
            set
            {
                _processIdLocal = value;
            }
        }
        private string _processIdLocal;
    
        /// <summary>
        /// Campo "HashConexion".
        /// </summary>
        public string HashConexion
        {
            get
            {
                return _hashConexion;
            }
            set
            {
                _hashConexion = value;
            }
        }
        private string _hashConexion;

        #endregion
    }
}
