/*
 * Holds one license row as a data-contract entity in which each column setter raises a
 * property-change notification and marks the row's change tracker as modified. A setter stores a
 * value only when it differs from the current one. It then calls OnPropertyChanged, which moves
 * the tracker state to Modified unless the state is Added or Deleted, and then notifies any
 * handlers subscribed through INotifyPropertyChanged. The tracker is created on first access and
 * is itself a data member, so its state travels with the row. Serialization callbacks set
 * IsDeserializing while the row is being read and switch change tracking on once reading finishes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// SerialesEmpresas in the form of its neighbours (Paises.cs): SerialesEmpresas.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class SerialesEmpresas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Every property below follows one pattern: the getter returns the backing field, and the
        /// setter stores and reports a value only when it differs, so assigning the current value
        /// leaves both the tracker state and subscribers untouched.
        /// </summary>
        [DataMember]
        public string IdLicencia
        {
            get { return _idLicencia; }
            set
            {
                // For strings the != operator compares contents, so a new string instance with the
                // same text counts as no change.
                if (_idLicencia != value)
                {
                    _idLicencia = value;
                    OnPropertyChanged("IdLicencia");
                }
            }
        }
        private string _idLicencia;
    
        [DataMember]
        public string NomEmpresa
        {
            get { return _nomEmpresa; }
            set
            {
                if (_nomEmpresa != value)
                {
                    _nomEmpresa = value;
                    OnPropertyChanged("NomEmpresa");
                }
            }
        }
        private string _nomEmpresa;
    
        [DataMember]
        public string NomSede
        {
            get { return _nomSede; }
            set
            {
                if (_nomSede != value)
                {
                    _nomSede = value;
                    OnPropertyChanged("NomSede");
                }
            }
        }
        private string _nomSede;
    
        [DataMember]
        public int IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int _idTipo;
    
        [DataMember]
        public int NumLic
        {
            get { return _numLic; }
            set
            {
                if (_numLic != value)
                {
                    _numLic = value;
                    OnPropertyChanged("NumLic");
                }
            }
        }
        private int _numLic;
    
        /// <summary>
        /// EsActivo is a short rather than a bool, so any numeric value passes through unchecked;
        /// going from 1 to 2 still counts as a change.
        /// </summary>
        [DataMember]
        public short EsActivo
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
        private short _esActivo;
    
        [DataMember]
        public DateTime? FechaCompra
        {
            get { return _fechaCompra; }
            set
            {
                // Lifted nullable comparison: null to null is no change, while null to a date, a
                // date to null, or one date to a different date each counts as a change.
                if (_fechaCompra != value)
                {
                    _fechaCompra = value;
                    OnPropertyChanged("FechaCompra");
                }
            }
        }
        private DateTime? _fechaCompra;
    
        [DataMember]
        public DateTime? FechaSoporteIni
        {
            get { return _fechaSoporteIni; }
            set
            {
                if (_fechaSoporteIni != value)
                {
                    _fechaSoporteIni = value;
                    OnPropertyChanged("FechaSoporteIni");
                }
            }
        }
        private DateTime? _fechaSoporteIni;
    
        [DataMember]
        public DateTime? FechaSoporteFin
        {
            get { return _fechaSoporteFin; }
            set
            {
                if (_fechaSoporteFin != value)
                {
                    _fechaSoporteFin = value;
                    OnPropertyChanged("FechaSoporteFin");
                }
            }
        }
        private DateTime? _fechaSoporteFin;
    
        [DataMember]
        public DateTime? FechaIngreso
        {
            get { return _fechaIngreso; }
            set
            {
                if (_fechaIngreso != value)
                {
                    _fechaIngreso = value;
                    OnPropertyChanged("FechaIngreso");
                }
            }
        }
        private DateTime? _fechaIngreso;
    
        [DataMember]
        public bool? EsLicenciado
        {
            get { return _esLicenciado; }
            set
            {
                // With bool? the three states are distinct, so moving from null to false is a
                // change and raises a notification.
                if (_esLicenciado != value)
                {
                    _esLicenciado = value;
                    OnPropertyChanged("EsLicenciado");
                }
            }
        }
        private bool? _esLicenciado;
    
        [DataMember]
        public string AuthProcessorId
        {
            get { return _authProcessorId; }
            set
            {
                if (_authProcessorId != value)
                {
                    _authProcessorId = value;
                    OnPropertyChanged("AuthProcessorId");
                }
            }
        }
        private string _authProcessorId;
    
        [DataMember]
        public string AuthSerialHD
        {
            get { return _authSerialHD; }
            set
            {
                if (_authSerialHD != value)
                {
                    _authSerialHD = value;
                    OnPropertyChanged("AuthSerialHD");
                }
            }
        }
        private string _authSerialHD;
    
        [DataMember]
        public string AuthMachineName
        {
            get { return _authMachineName; }
            set
            {
                if (_authMachineName != value)
                {
                    _authMachineName = value;
                    OnPropertyChanged("AuthMachineName");
                }
            }
        }
        private string _authMachineName;
    
        [DataMember]
        public bool? EsAprobado
        {
            get { return _esAprobado; }
            set
            {
                if (_esAprobado != value)
                {
                    _esAprobado = value;
                    OnPropertyChanged("EsAprobado");
                }
            }
        }
        private bool? _esAprobado;
    
        [DataMember]
        public DateTime? FechaActivacion
        {
            get { return _fechaActivacion; }
            set
            {
                if (_fechaActivacion != value)
                {
                    _fechaActivacion = value;
                    OnPropertyChanged("FechaActivacion");
                }
            }
        }
        private DateTime? _fechaActivacion;
    
        [DataMember]
        public string Mensaje
        {
            get { return _mensaje; }
            set
            {
                if (_mensaje != value)
                {
                    _mensaje = value;
                    OnPropertyChanged("Mensaje");
                }
            }
        }
        private string _mensaje;
    
        [DataMember]
        public bool EsAnulado
        {
            get { return _esAnulado; }
            set
            {
                if (_esAnulado != value)
                {
                    _esAnulado = value;
                    OnPropertyChanged("EsAnulado");
                }
            }
        }
        private bool _esAnulado;
    
        [DataMember]
        public int? IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int? _idCliente;
    
        [DataMember]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every setter passes its name explicitly; when this is called without an argument,
        /// CallerMemberName supplies the calling member's name instead.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Rows that are Added or Deleted keep that state, so an edit does not turn a pending
            // insert or delete into an update; any other state, such as Unchanged, becomes
            // Modified. Reading ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Handlers run after the state change, so a subscriber already sees Modified when
            // notified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises the notification without touching the tracker state, so a changed link to another
        /// entity does not by itself mark this row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so code must subscribe through an INotifyPropertyChanged
        /// reference; handlers accumulate in the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker; null until the first read or until a tracker is
        /// assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null; assigning null only makes the
                // next read build a fresh tracker, and the previous state is lost.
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
    
        /// <summary>
        /// True from the OnDeserializing callback until OnDeserialized runs.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The data contract serializer calls this before it sets any member of the instance.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members, including ChangeTracker, have been read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If no tracker came with the serialized data, this read creates one, so tracking is
            // switched on in either case.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
