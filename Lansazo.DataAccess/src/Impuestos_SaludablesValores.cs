using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Impuestos_SaludablesValores : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public int IdValor
        {
            get
            {
                return _idValor;
            }
            set
            {
                if (_idValor != value)
                {
                    _idValor = value;
                    OnPropertyChanged("IdValor");
                }
            }
        }
        private int _idValor;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public short IdTipo
        {
            get
            {
                return _idTipo;
            }
            set
            {
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private short _idTipo;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public decimal RangoIni
        {
            get
            {
                return _rangoIni;
            }
            set
            {
                if (_rangoIni != value)
                {
                    // The range bounds are stored as given; nothing here checks that RangoIni does
                    // not exceed RangoFin.
                    _rangoIni = value;
                    OnPropertyChanged("RangoIni");
                }
            }
        }
        private decimal _rangoIni;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public decimal RangoFin
        {
            get
            {
                return _rangoFin;
            }
            set
            {
                if (_rangoFin != value)
                {
                    _rangoFin = value;
                    OnPropertyChanged("RangoFin");
                }
            }
        }
        private decimal _rangoFin;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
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
                    // The date bounds are stored as given; nothing here checks that FechaIni comes
                    // before FechaFin or looks at DateTime kind.
                    _fechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        private global::System.DateTime _fechaIni;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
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
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public decimal Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private decimal _valor;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [DataMemberAttribute()]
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

        #endregion

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Notifica cuando se produce un cambio en alguna propiedad que se puede
        /// modificar externamente.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Produce un cambio en una propiedad formando el evento PropertyChanged.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // An added or deleted record keeps that state; any other property change marks it
            // Modified, even setting a field back to its earlier value.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copied to a local so the handler list cannot become null between the check and the
            // call.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Change Tracking
    
        /// <summary>
        /// Seguimiento de cambios de objeto
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker 
        { 
            // Created lazily so callers always get a tracker, including on records received
            // without one.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); } 
            set { _changeTracker = value; } 
        }
        private ObjectChangeTracker _changeTracker;

        #region ISupportInitialize Members
    
        /// <summary>
        /// Este Metodo de extension se invoca cuando el objeto esta siendo deserializado.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so a reload is not treated as an edit once tracking
            // is on.
            IsDeserializing = true;
        }

        /// <summary>
        /// Este Metodo de extension se invoca luego de que el objeto ha sido deserializado.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabled only after the full object is read, so changes are counted from the state as
            // received.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Una indicación de que el objeto está siendo deserializado.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        #endregion
        #endregion
        #endregion
    }
}
