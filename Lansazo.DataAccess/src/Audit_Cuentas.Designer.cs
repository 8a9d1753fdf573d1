namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Hay una clase Audit_Cuentas para cada conjunto de entidades Audit_Cuentas.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Audit_Cuentas : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public int IdAudit_Cuentas
        {
            get
            {
                return idAudit_Cuentas;
            }
            set
            {
                if ((idAudit_Cuentas != value))
                {
                    idAudit_Cuentas = value;
                    OnPropertyChanged("IdAudit_Cuentas");
                }
            }
        }
        private int idAudit_Cuentas;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public int IdCuenta
        {
            get
            {
                return _IdCuenta;
            }
            set
            {
                if ((_IdCuenta != value))
                {
                    _IdCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private int _IdCuenta;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string CodCuenta
        {
            get
            {
                return _CodCuenta;
            }
            set
            {
                if ((_CodCuenta != value))
                {
                    _CodCuenta = value;
                    OnPropertyChanged("CodCuenta");
                }
            }
        }
        private string _CodCuenta;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string NomCuenta
        {
            get
            {
                return _NomCuenta;
            }
            set
            {
                if ((_NomCuenta != value))
                {
                    _NomCuenta = value;
                    OnPropertyChanged("NomCuenta");
                }
            }
        }
        private string _NomCuenta;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public int IdCuentaTipo
        {
            get
            {
                return _IdCuentaTipo;
            }
            set
            {
                if ((_IdCuentaTipo != value))
                {
                    _IdCuentaTipo = value;
                    OnPropertyChanged("IdCuentaTipo");
                }
            }
        }
        private int _IdCuentaTipo;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdClasif
        {
            get
            {
                return _IdClasif;
            }
            set
            {
                if ((_IdClasif != value))
                {
                    _IdClasif = value;
                    OnPropertyChanged("IdClasif");
                }
            }
        }
        private Nullable<int> _IdClasif;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdGrupoCuenta
        {
            get
            {
                return _IdGrupoCuenta;
            }
            set
            {
                if ((_IdGrupoCuenta != value))
                {
                    _IdGrupoCuenta = value;
                    OnPropertyChanged("IdGrupoCuenta");
                }
            }
        }
        private Nullable<int> _IdGrupoCuenta;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool EsActivo
        {
            get
            {
                return _EsActivo;
            }
            set
            {
                if ((_EsActivo != value))
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _EsActivo;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool EsEspecial
        {
            get
            {
                return _EsEspecial;
            }
            set
            {
                if ((_EsEspecial != value))
                {
                    _EsEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _EsEspecial;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool DetallarCliente
        {
            get
            {
                return _DetallarCliente;
            }
            set
            {
                if ((_DetallarCliente != value))
                {
                    _DetallarCliente = value;
                    OnPropertyChanged("DetallarCliente");
                }
            }
        }
        private bool _DetallarCliente;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public int IdTipoPuc
        {
            get
            {
                return _IdTipoPuc;
            }
            set
            {
                if ((_IdTipoPuc != value))
                {
                    _IdTipoPuc = value;
                    OnPropertyChanged("IdTipoPuc");
                }
            }
        }
        private int _IdTipoPuc;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> ValorBase
        {
            get
            {
                return _ValorBase;
            }
            set
            {
                if ((_ValorBase != value))
                {
                    _ValorBase = value;
                    OnPropertyChanged("ValorBase");
                }
            }
        }
        private Nullable<decimal> _ValorBase;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> ValorPorcentaje
        {
            get
            {
                return _ValorPorcentaje;
            }
            set
            {
                if ((_ValorPorcentaje != value))
                {
                    _ValorPorcentaje = value;
                    OnPropertyChanged("ValorPorcentaje");
                }
            }
        }
        private Nullable<decimal> _ValorPorcentaje;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool EsIncluirCC
        {
            get
            {
                return _EsIncluirCC;
            }
            set
            {
                if ((_EsIncluirCC != value))
                {
                    _EsIncluirCC = value;
                    OnPropertyChanged("EsIncluirCC");
                }
            }
        }
        private bool _EsIncluirCC;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool EsDeducible
        {
            get
            {
                return _EsDeducible;
            }
            set
            {
                if ((_EsDeducible != value))
                {
                    _EsDeducible = value;
                    OnPropertyChanged("EsDeducible");
                }
            }
        }
        private bool _EsDeducible;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool Sist_EsProcesado
        {
            get
            {
                return _Sist_EsProcesado;
            }
            set
            {
                if ((_Sist_EsProcesado != value))
                {
                    _Sist_EsProcesado = value;
                    OnPropertyChanged("Sist_EsProcesado");
                }
            }
        }
        private bool _Sist_EsProcesado;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public int Sist_TipoOperacion
        {
            get
            {
                return _Sist_TipoOperacion;
            }
            set
            {
                if ((_Sist_TipoOperacion != value))
                {
                    _Sist_TipoOperacion = value;
                    OnPropertyChanged("Sist_TipoOperacion");
                }
            }
        }
        private int _Sist_TipoOperacion;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public int Sist_IdUsuario
        {
            get
            {
                return _Sist_IdUsuario;
            }
            set
            {
                if ((_Sist_IdUsuario != value))
                {
                    _Sist_IdUsuario = value;
                    OnPropertyChanged("Sist_IdUsuario");
                }
            }
        }
        private int _Sist_IdUsuario;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string Sist_NomUsuario
        {
            get
            {
                return _Sist_NomUsuario;
            }
            set
            {
                if ((_Sist_NomUsuario != value))
                {
                    _Sist_NomUsuario = value;
                    OnPropertyChanged("Sist_NomUsuario");
                }
            }
        }
        private string _Sist_NomUsuario;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public System.DateTime Sist_Fecha
        {
            get
            {
                return _Sist_Fecha;
            }
            set
            {
                if ((_Sist_Fecha != value))
                {
                    _Sist_Fecha = value;
                    OnPropertyChanged("Sist_Fecha");
                }
            }
        }
        private global::System.DateTime _Sist_Fecha;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string AdNomCuentaTipo
        {
            get
            {
                return _AdNomCuentaTipo;
            }
            set
            {
                if ((_AdNomCuentaTipo != value))
                {
                    _AdNomCuentaTipo = value;
                    OnPropertyChanged("AdNomCuentaTipo");
                }
            }
        }
        private string _AdNomCuentaTipo;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string AdNomClasif
        {
            get
            {
                return _AdNomClasif;
            }
            set
            {
                if ((_AdNomClasif != value))
                {
                    _AdNomClasif = value;
                    OnPropertyChanged("AdNomClasif");
                }
            }
        }
        private string _AdNomClasif;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string AdNomGrupoCuenta
        {
            get
            {
                return _AdNomGrupoCuenta;
            }
            set
            {
                if ((_AdNomGrupoCuenta != value))
                {
                    _AdNomGrupoCuenta = value;
                    OnPropertyChanged("AdNomGrupoCuenta");
                }
            }
        }
        private string _AdNomGrupoCuenta;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string AdNomTipoPuc
        {
            get
            {
                return _AdNomTipoPuc;
            }
            set
            {
                if ((_AdNomTipoPuc != value))
                {
                    _AdNomTipoPuc = value;
                    OnPropertyChanged("AdNomTipoPuc");
                }
            }
        }
        private string _AdNomTipoPuc;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool ExcluirInfReteFte
        {
            get
            {
                return _ExcluirInfReteFte;
            }
            set
            {
                if ((_ExcluirInfReteFte != value))
                {
                    _ExcluirInfReteFte = value;
                    OnPropertyChanged("ExcluirInfReteFte");
                }
            }
        }
        private bool _ExcluirInfReteFte;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool EsNotGAAP
        {
            get
            {
                return _EsNotGAAP;
            }
            set
            {
                if ((_EsNotGAAP != value))
                {
                    _EsNotGAAP = value;
                    OnPropertyChanged("EsNotGAAP");
                }
            }
        }
        private bool _EsNotGAAP;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public bool EsIFRS
        {
            get
            {
                return _EsIFRS;
            }
            set
            {
                if ((_EsIFRS != value))
                {
                    _EsIFRS = value;
                    OnPropertyChanged("EsIFRS");
                }
            }
        }
        private bool _EsIFRS;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string NomCuentaIFRS
        {
            get
            {
                return _NomCuentaIFRS;
            }
            set
            {
                if ((_NomCuentaIFRS != value))
                {
                    _NomCuentaIFRS = value;
                    OnPropertyChanged("NomCuentaIFRS");
                }
            }
        }
        private string _NomCuentaIFRS;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public string CodCuentaIFRS
        {
            get
            {
                return _CodCuentaIFRS;
            }
            set
            {
                if ((_CodCuentaIFRS != value))
                {
                    _CodCuentaIFRS = value;
                    OnPropertyChanged("CodCuentaIFRS");
                }
            }
        }
        private string _CodCuentaIFRS;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> FechaCreacion
        {
            get
            {
                return _FechaCreacion;
            }
            set
            {
                if ((_FechaCreacion != value))
                {
                    _FechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _FechaCreacion;
        
        /// <summary>
        /// Obtiene o establece esta propiedad.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> FechaUltModificacion
        {
            get
            {
                return _FechaUltModificacion;
            }
            set
            {
                if ((_FechaUltModificacion != value))
                {
                    _FechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _FechaUltModificacion;

        /// <summary>
        /// Este evento lo provoca el sistema para indicar a un enlace de datos que actualice su origen de datos, es decir, que se ha cambiado en la capa de negocios.
        /// </summary>
        /// <param name="propertyName">El nombre de la propiedad que se ha cambiado.</param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if ((ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted))
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Este evento lo provoca el sistema para indicar a un enlace de datos que actualice su origen de datos, es decir, que se ha cambiado en la capa de negocios.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler PropertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((_changeTracker == null))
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
        private bool _isDeserializing;
        /// <summary>
        /// Indica que este objeto se está deserializando
        /// </summary>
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
        /// Se ejecuta en primer lugar durante una operación de deserialización
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        /// <summary>
        /// Se ejecuta en último lugar durante una operación de deserialización
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
