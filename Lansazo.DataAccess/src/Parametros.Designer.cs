#pragma warning disable 1591

namespace Lansazo.DataAccess
{
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Parametros : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged
    {
        private int _CodParametro;
        
        private string _NomParametro;
        
        private string _ValParametro;
        
        private string _Descripcion;
        
        private string _Grupo;
        
        private bool _EsActivo;
        
        private global::System.Nullable<int> _IdTipoControl;
        
        private bool _EsEspecial;

        private ObjectChangeTracker _changeTracker;

        private bool _isDeserializing;
        #region Primitive Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CodParametro
        {
            get
            {
                return this._CodParametro;
            }
            set
            {
                if (!Equals(value, this._CodParametro))
                {
                    this._CodParametro = value;
                    OnPropertyChanged("CodParametro");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomParametro
        {
            get
            {
                return this._NomParametro;
            }
            set
            {
                if (!Equals(value, this._NomParametro))
                {
                    this._NomParametro = value;
                    OnPropertyChanged("NomParametro");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ValParametro
        {
            get
            {
                return this._ValParametro;
            }
            set
            {
                if (!Equals(value, this._ValParametro))
                {
                    this._ValParametro = value;
                    OnPropertyChanged("ValParametro");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                if (!Equals(value, this._Descripcion))
                {
                    this._Descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Grupo
        {
            get
            {
                return this._Grupo;
            }
            set
            {
                if (!Equals(value, this._Grupo))
                {
                    this._Grupo = value;
                    OnPropertyChanged("Grupo");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsActivo
        {
            get
            {
                return this._EsActivo;
            }
            set
            {
                if (!Equals(value, this._EsActivo))
                {
                    this._EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IdTipoControl
        {
            get
            {
                return this._IdTipoControl;
            }
            set
            {
                if (!Equals(value, this._IdTipoControl))
                {
                    this._IdTipoControl = value;
                    OnPropertyChanged("IdTipoControl");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsEspecial
        {
            get
            {
                return this._EsEspecial;
            }
            set
            {
                if (!Equals(value, this._EsEspecial))
                {
                    this._EsEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }

        #endregion

        #region Extended Properties
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            global::System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
            if ((handler != null))
            {
                handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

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

        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The ObjectChangeTracker associated with this instance.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Whether or not this instance is in the process of being deserialized.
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

        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
    
    public partial class Parametros_NoRef
    {
        private int _CodParametro;
        
        private string _NomParametro;
        
        private string _ValParametro;
        
        private string _Descripcion;
        
        private string _Grupo;
        
        private bool _EsActivo;
        
        private global::System.Nullable<int> _IdTipoControl;
        
        private bool _EsEspecial;
        #region Primitive Properties

        public int CodParametro
        {
            get
            {
                return _CodParametro;
            }
            set
            {
                        _CodParametro = value;
            }
        }
    
        public string NomParametro
        {
            get
            {
                return _NomParametro;
            }
            set
            {
                        _NomParametro = value;
            }
        }
    
        public string ValParametro
        {
            get
            {
                return _ValParametro;
            }
            set
            {
                        _ValParametro = value;
            }
        }
    
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                        _Descripcion = value;
            }
        }
    
        public string Grupo
        {
            get
            {
                return _Grupo;
            }
            set
            {
                        _Grupo = value;
            }
        }
    
        public bool EsActivo
        {
            get
            {
                return _EsActivo;
            }
            set
            {
                        _EsActivo = value;
            }
        }
    
        public global::System.Nullable<int> IdTipoControl
        {
            get
            {
                return _IdTipoControl;
            }
            set
            {
                        _IdTipoControl = value;
            }
        }
    
        public bool EsEspecial
        {
            get
            {
                return _EsEspecial;
            }
            set
            {
                        _EsEspecial = value;
            }
        }

        #endregion
    }
}
#pragma warning restore 1591
