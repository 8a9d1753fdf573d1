/*
 * Holds one record of ids, flags, quantities, optional times and user and role strings as a
 * serializable entity that reports its own edits. Each property setter compares the incoming value
 * with its backing field. Only when they differ does it store the value and call
 * OnPropertyChanged. That method moves the shared ChangeTracker to Modified unless the entity is
 * Added or Deleted, then raises PropertyChanged for subscribers. The ChangeTracker is created
 * lazily on first read, so callers always get an instance. Serialization hooks discard the tracker
 * before members are read and switch tracking on once reading ends.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write an id for each instance and a reference
    /// for any repeat, so one object reached through several paths is serialized once and restored
    /// as a single shared instance.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VMaximosYMinimos : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the DataMember properties below. Writing them directly skips both the
        /// change check and the tracker update, so code outside the setters should assign through
        /// the properties.
        /// </summary>
        private int _IdMaximo;
        private int _IdInventario;
        private bool _EsBodega;
        /// <summary>
        /// Nullable comparison is lifted: null != null is false and null != 3 is true. Setting
        /// IdBodega from null to 3 therefore marks the entity Modified, while setting null again
        /// does nothing.
        /// </summary>
        private Nullable<int> _IdBodega;
        private bool _EsLote;
        private Nullable<int> _IdLote;
        private bool _EsSerial;
        /// <summary>
        /// String != compares contents, so assigning a different instance with the same characters
        /// raises no notification; null and an empty string count as different values.
        /// </summary>
        private string _NumSerial;
        private decimal _CantMaxima;
        private decimal _CantMinima;
        private decimal _PuntoReorden;
        private bool _EsOk;
        private bool _EsError;
        private bool _EsWarning;
        private Nullable<decimal> _TimeIni;
        private Nullable<decimal> _TimeFinal;
        private Nullable<decimal> _TimeReminder;
        private bool _EsPrincipal;
        private string _IdUsuarios;
        private string _IdRoles;
        private string _Usuarios;
        private string _Roles;

        #region Primitive Properties
    
        [DataMember]
        public int IdMaximo
        {
            get
            {
                return this._IdMaximo;
            }
            set
            {
                // The equality guard keeps repeated assignments silent. Setting IdMaximo from 7 to
                // 7 leaves the tracker state and subscribers untouched, while 7 to 8 marks the
                // entity Modified and raises PropertyChanged with "IdMaximo". Every setter here
                // stores before notifying, so handlers read the new value.
                if (this._IdMaximo != value)
                {
                    this._IdMaximo = value;
                    // The name is passed as a literal, so renaming the property without updating
                    // this string leaves listeners bound to the new name without the event.
                    OnPropertyChanged("IdMaximo");
                }
            }
        }
    
        [DataMember]
        public int IdInventario
        {
            get
            {
                return this._IdInventario;
            }
            set
            {
                if (this._IdInventario != value)
                {
                    this._IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
    
        [DataMember]
        public bool EsBodega
        {
            get
            {
                return this._EsBodega;
            }
            set
            {
                if (this._EsBodega != value)
                {
                    this._EsBodega = value;
                    OnPropertyChanged("EsBodega");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdBodega
        {
            get
            {
                return this._IdBodega;
            }
            set
            {
                if (this._IdBodega != value)
                {
                    this._IdBodega = value;
                    OnPropertyChanged("IdBodega");
                }
            }
        }
    
        [DataMember]
        public bool EsLote
        {
            get
            {
                return this._EsLote;
            }
            set
            {
                if (this._EsLote != value)
                {
                    this._EsLote = value;
                    OnPropertyChanged("EsLote");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdLote
        {
            get
            {
                return this._IdLote;
            }
            set
            {
                if (this._IdLote != value)
                {
                    this._IdLote = value;
                    OnPropertyChanged("IdLote");
                }
            }
        }
    
        [DataMember]
        public bool EsSerial
        {
            get
            {
                return this._EsSerial;
            }
            set
            {
                if (this._EsSerial != value)
                {
                    this._EsSerial = value;
                    OnPropertyChanged("EsSerial");
                }
            }
        }
    
        [DataMember]
        public string NumSerial
        {
            get
            {
                return this._NumSerial;
            }
            set
            {
                if (this._NumSerial != value)
                {
                    this._NumSerial = value;
                    OnPropertyChanged("NumSerial");
                }
            }
        }
    
        [DataMember]
        public decimal CantMaxima
        {
            get
            {
                return this._CantMaxima;
            }
            set
            {
                // Decimal equality ignores scale, so changing CantMaxima from 1.0m to 1.00m counts
                // as no change: the new scale is not stored and nothing is notified.
                if (this._CantMaxima != value)
                {
                    this._CantMaxima = value;
                    OnPropertyChanged("CantMaxima");
                }
            }
        }
    
        [DataMember]
        public decimal CantMinima
        {
            get
            {
                return this._CantMinima;
            }
            set
            {
                if (this._CantMinima != value)
                {
                    this._CantMinima = value;
                    OnPropertyChanged("CantMinima");
                }
            }
        }
    
        [DataMember]
        public decimal PuntoReorden
        {
            get
            {
                return this._PuntoReorden;
            }
            set
            {
                if (this._PuntoReorden != value)
                {
                    this._PuntoReorden = value;
                    OnPropertyChanged("PuntoReorden");
                }
            }
        }
    
        [DataMember]
        public bool EsOk
        {
            get
            {
                return this._EsOk;
            }
            set
            {
                if (this._EsOk != value)
                {
                    this._EsOk = value;
                    OnPropertyChanged("EsOk");
                }
            }
        }
    
        [DataMember]
        public bool EsError
        {
            get
            {
                return this._EsError;
            }
            set
            {
                if (this._EsError != value)
                {
                    this._EsError = value;
                    OnPropertyChanged("EsError");
                }
            }
        }
    
        [DataMember]
        public bool EsWarning
        {
            get
            {
                return this._EsWarning;
            }
            set
            {
                if (this._EsWarning != value)
                {
                    this._EsWarning = value;
                    OnPropertyChanged("EsWarning");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> TimeIni
        {
            get
            {
                return this._TimeIni;
            }
            set
            {
                // Lifted decimal comparison: going from 2.5 to null counts as a change, while null
                // to null does not.
                if (this._TimeIni != value)
                {
                    this._TimeIni = value;
                    OnPropertyChanged("TimeIni");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> TimeFinal
        {
            get
            {
                return this._TimeFinal;
            }
            set
            {
                if (this._TimeFinal != value)
                {
                    this._TimeFinal = value;
                    OnPropertyChanged("TimeFinal");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> TimeReminder
        {
            get
            {
                return this._TimeReminder;
            }
            set
            {
                if (this._TimeReminder != value)
                {
                    this._TimeReminder = value;
                    OnPropertyChanged("TimeReminder");
                }
            }
        }
    
        [DataMember]
        public bool EsPrincipal
        {
            get
            {
                return this._EsPrincipal;
            }
            set
            {
                if (this._EsPrincipal != value)
                {
                    this._EsPrincipal = value;
                    OnPropertyChanged("EsPrincipal");
                }
            }
        }
    
        [DataMember]
        public string IdUsuarios
        {
            get
            {
                return this._IdUsuarios;
            }
            set
            {
                if (this._IdUsuarios != value)
                {
                    this._IdUsuarios = value;
                    OnPropertyChanged("IdUsuarios");
                }
            }
        }
    
        [DataMember]
        public string IdRoles
        {
            get
            {
                return this._IdRoles;
            }
            set
            {
                if (this._IdRoles != value)
                {
                    this._IdRoles = value;
                    OnPropertyChanged("IdRoles");
                }
            }
        }
    
        [DataMember]
        public string Usuarios
        {
            get
            {
                return this._Usuarios;
            }
            set
            {
                if (this._Usuarios != value)
                {
                    this._Usuarios = value;
                    OnPropertyChanged("Usuarios");
                }
            }
        }
    
        [DataMember]
        public string Roles
        {
            get
            {
                return this._Roles;
            }
            set
            {
                if (this._Roles != value)
                {
                    this._Roles = value;
                    OnPropertyChanged("Roles");
                }
            }
        }

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Shared by every setter. Added and Deleted are kept, so an edit to a new entity or one
        /// marked for removal does not turn it into a plain modification; any other state becomes
        /// Modified. CallerMemberName fills the name only when a caller omits it, and the setters
        /// here always pass it explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null delegate to be invoked.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: subscribers must go through an INotifyPropertyChanged
        /// reference. Their handlers are stored in the private _propertyChanged event that
        /// OnPropertyChanged invokes.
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
    
        /// <summary>
        /// The getter creates a tracker on first access, so it never returns null, even after the
        /// setter was given null. The setter replaces the tracker wholesale, including its state.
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
    
        #endregion
        #region Deserialization
    
        /// <summary>
        /// Runs before any member is read. Clearing the field drops whatever tracker the instance
        /// held, so either a tracker arriving in the stream or a fresh one from the getter is used.
        /// IsDeserializing stays true until OnDeserializedMethod runs.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _changeTracker = null;
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are read. Reading ChangeTracker here creates a tracker when the
        /// stream carried none, and tracking is then switched on for the restored object.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// True only between the two hooks above; the private setter leaves those hooks as its only
        /// writers in this class.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        #endregion
    }
}
