/*
 * Holds one audit row for a maintenance record as a serializable entity that tracks its own
 * changes. Each domain property setter stores a differing value and then calls OnPropertyChanged.
 * OnPropertyChanged marks the shared ChangeTracker as Modified and raises PropertyChanged.
 * ChangeTracker is created lazily on first read and is serialized with the entity. The
 * serialization callbacks bracket deserialization with IsDeserializing and switch change tracking
 * on once all members are read.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    public partial class Audit_Mantenimientos_Registros : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        #region Domain Properties
    
        [DataMember]
        public int IdAudit_MantReg
        {
            get { return _IdAudit_MantReg; }
            set 
            { 
                // The equality guard means assigning the current value does nothing: setting 5
                // when the field already holds 5 neither marks the entity Modified nor raises
                // PropertyChanged.
                if (_IdAudit_MantReg != value)
                {
                    _IdAudit_MantReg = value;
                    OnPropertyChanged("IdAudit_MantReg");
                }
            }
        }
        private int _IdAudit_MantReg;
    
        [DataMember]
        public int IdMantReg
        {
            get { return _IdMantReg; }
            set 
            { 
                if (_IdMantReg != value)
                {
                    _IdMantReg = value;
                    OnPropertyChanged("IdMantReg");
                }
            }
        }
        private int _IdMantReg;
    
        [DataMember]
        public int IdTipoMant
        {
            get { return _IdTipoMant; }
            set 
            { 
                if (_IdTipoMant != value)
                {
                    _IdTipoMant = value;
                    OnPropertyChanged("IdTipoMant");
                }
            }
        }
        private int _IdTipoMant;
    
        [DataMember]
        public string IdAutomotor
        {
            get { return _IdAutomotor; }
            set 
            { 
                // String != compares contents, not references, so only a different text counts as
                // a change; null and "" are unequal, so switching between them marks Modified.
                if (_IdAutomotor != value)
                {
                    _IdAutomotor = value;
                    OnPropertyChanged("IdAutomotor");
                }
            }
        }
        private string _IdAutomotor;
    
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _Fecha; }
            set 
            { 
                // DateTime equality compares ticks only and ignores Kind, so replacing a Local
                // value with a Utc value of the same ticks is not treated as a change.
                if (_Fecha != value)
                {
                    _Fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _Fecha;
    
        [DataMember]
        public Nullable<int> ValorMant
        {
            get { return _ValorMant; }
            set 
            { 
                // Lifted nullable comparison: null to null is no change, but null to 0 or 0 to
                // null is a change and marks the entity Modified.
                if (_ValorMant != value)
                {
                    _ValorMant = value;
                    OnPropertyChanged("ValorMant");
                }
            }
        }
        private Nullable<int> _ValorMant;
    
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _Cantidad; }
            set 
            { 
                // Decimal equality ignores scale, so replacing 1.0m with 1.00m is not treated as a
                // change and the stored scale stays as before.
                if (_Cantidad != value)
                {
                    _Cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _Cantidad;
    
        [DataMember]
        public Nullable<int> IdUnidad
        {
            get { return _IdUnidad; }
            set 
            { 
                if (_IdUnidad != value)
                {
                    _IdUnidad = value;
                    OnPropertyChanged("IdUnidad");
                }
            }
        }
        private Nullable<int> _IdUnidad;
    
        [DataMember]
        public string Nota
        {
            get { return _Nota; }
            set 
            { 
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _Nota;
    
        [DataMember]
        public bool Sist_EsProcesado
        {
            get { return _Sist_EsProcesado; }
            set 
            { 
                if (_Sist_EsProcesado != value)
                {
                    _Sist_EsProcesado = value;
                    OnPropertyChanged("Sist_EsProcesado");
                }
            }
        }
        private bool _Sist_EsProcesado;
    
        [DataMember]
        public int Sist_TipoOperacion
        {
            get { return _Sist_TipoOperacion; }
            set 
            { 
                if (_Sist_TipoOperacion != value)
                {
                    _Sist_TipoOperacion = value;
                    OnPropertyChanged("Sist_TipoOperacion");
                }
            }
        }
        private int _Sist_TipoOperacion;
    
        [DataMember]
        public int Sist_IdUsuario
        {
            get { return _Sist_IdUsuario; }
            set 
            { 
                if (_Sist_IdUsuario != value)
                {
                    _Sist_IdUsuario = value;
                    OnPropertyChanged("Sist_IdUsuario");
                }
            }
        }
        private int _Sist_IdUsuario;
    
        [DataMember]
        public string Sist_NomUsuario
        {
            get { return _Sist_NomUsuario; }
            set 
            { 
                if (_Sist_NomUsuario != value)
                {
                    _Sist_NomUsuario = value;
                    OnPropertyChanged("Sist_NomUsuario");
                }
            }
        }
        private string _Sist_NomUsuario;
    
        [DataMember]
        public System.DateTime Sist_Fecha
        {
            get { return _Sist_Fecha; }
            set 
            { 
                if (_Sist_Fecha != value)
                {
                    _Sist_Fecha = value;
                    OnPropertyChanged("Sist_Fecha");
                }
            }
        }
        private System.DateTime _Sist_Fecha;
    
        [DataMember]
        public string AdNomTipoMant
        {
            get { return _AdNomTipoMant; }
            set 
            { 
                if (_AdNomTipoMant != value)
                {
                    _AdNomTipoMant = value;
                    OnPropertyChanged("AdNomTipoMant");
                }
            }
        }
        private string _AdNomTipoMant;
    
        [DataMember]
        public string AdNomAutomotor
        {
            get { return _AdNomAutomotor; }
            set 
            { 
                if (_AdNomAutomotor != value)
                {
                    _AdNomAutomotor = value;
                    OnPropertyChanged("AdNomAutomotor");
                }
            }
        }
        private string _AdNomAutomotor;
    
        [DataMember]
        public string AdNomUnidad
        {
            get { return _AdNomUnidad; }
            set 
            { 
                if (_AdNomUnidad != value)
                {
                    _AdNomUnidad = value;
                    OnPropertyChanged("AdNomUnidad");
                }
            }
        }
        private string _AdNomUnidad;

        #endregion

        #region ChangeTracking
        
        /// <summary>
        /// The backing event is private and is reachable from outside only through the explicit
        /// INotifyPropertyChanged implementation below, so subscribers must cast to that interface.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter in this class passes its property name explicitly, so CallerMemberName only
        /// matters for callers that omit the argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Any state other than Added or Deleted becomes Modified, so a new or deleted entity
            // keeps its pending operation. This runs without checking ChangeTrackingEnabled or
            // IsDeserializing, and reading ChangeTracker here creates a tracker if none exists.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the event is null, so the state change above still happens but
            // no notification is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        
        /// <summary>
        /// Because the tracker is a DataMember, the entity's state travels with it across
        /// serialization instead of being rebuilt on the receiving side.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Lazy creation means the getter never returns null. Assigning null through the
                // setter only causes a fresh tracker to be created on the next read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Runs before any member is read from the stream, so IsDeserializing is true while
        /// property setters are being called by the serializer.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after all members are populated. It enables tracking on the deserialized tracker,
        /// or on a new one if none was sent.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private bool _IsDeserializing;
        /// <summary>
        /// Only the two serialization callbacks write this flag; derived code can read it but not
        /// change it.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return _IsDeserializing; }
            private set { _IsDeserializing = value; }
        }
        #endregion
    }
    
}
