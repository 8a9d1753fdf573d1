/*
 * Holds a flat record of nine values (a flag, integer ids, two dates, a decimal quantity and an
 * optional id) in two shapes: a tracked entity and a plain copy. In the tracked class, each value
 * setter ignores a write of an equal value. Otherwise it stores the value and calls
 * OnPropertyChanged, which moves the shared ChangeTracker to Modified unless it records Added or
 * Deleted, and then notifies listeners. The tracker is created on first read, is serialized with
 * the object, and has tracking switched on once deserialization finishes. The plain class keeps
 * the same values with no notification or tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    
    
    /// <summary>
    /// IsReference=true makes the DataContractSerializer write each instance once and refer back to
    /// it by id, so an object reachable twice in one graph comes back as a single shared instance
    /// rather than two copies.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VClientesInvCupos : IObjectWithEstate, INotifyPropertyChanged
    {
        private bool _InvCupoTiene;
        private int _IdInvCupos;
        private System.DateTime _FechaIni;
        private System.DateTime _FechaFin;
        private int _IdInventario;
        private int _IdCliente;
        private int _IdUnidad;
        private decimal _Cantidad;
        private System.Nullable<int> _IdInvCupos2;
        
        #region Primitive Properties
        [DataMember()]
        public bool InvCupoTiene
        {
            get
            {
                return _InvCupoTiene;
            }
            set
            {
                // Only a real change is stored and reported; assigning the current value again
                // leaves the tracker state alone and raises no event.
                if (_InvCupoTiene != value)
                {
                    _InvCupoTiene = value;
                    OnPropertyChanged("InvCupoTiene");
                }
            }
        }
        [DataMember()]
        public int IdInvCupos
        {
            get
            {
                return _IdInvCupos;
            }
            set
            {
                if (_IdInvCupos != value)
                {
                    _IdInvCupos = value;
                    OnPropertyChanged("IdInvCupos");
                }
            }
        }
        [DataMember()]
        public System.DateTime FechaIni
        {
            get
            {
                return _FechaIni;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind, so assigning a value with
                // the same ticks but Kind Utc over one with Kind Local counts as no change and the
                // old Kind stays stored.
                if (_FechaIni != value)
                {
                    _FechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        [DataMember()]
        public System.DateTime FechaFin
        {
            get
            {
                return _FechaFin;
            }
            set
            {
                if (_FechaFin != value)
                {
                    _FechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        [DataMember()]
        public int IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                if (_IdInventario != value)
                {
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        [DataMember()]
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                if (_IdCliente != value)
                {
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        [DataMember()]
        public int IdUnidad
        {
            get
            {
                return _IdUnidad;
            }
            set
            {
                if (_IdUnidad != value)
                {
                    _IdUnidad = value;
                    OnPropertyChanged("IdUnidad");
                }
            }
        }
        [DataMember()]
        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                // Decimal comparison ignores scale: with 1.0m stored, assigning 1.00m compares
                // equal, so the field keeps 1.0m and nothing is raised.
                if (_Cantidad != value)
                {
                    _Cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        [DataMember()]
        public System.Nullable<int> IdInvCupos2
        {
            get
            {
                return _IdInvCupos2;
            }
            set
            {
                // Lifted inequality treats two nulls as equal and null against any number as
                // different, so going from null to 5 or from 5 to null stores and raises, while
                // null to null does nothing.
                if (_IdInvCupos2 != value)
                {
                    _IdInvCupos2 = value;
                    OnPropertyChanged("IdInvCupos2");
                }
            }
        }
        #endregion
        #region Extensibility Method Definitions
        #endregion
        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Every value setter passes an explicit name, which takes precedence over the caller name
        /// the attribute would fill in. The tracker is moved to Modified first, so an Unchanged
        /// object becomes Modified while Added and Deleted are kept, and handlers already see that
        /// state when the event fires.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if ((ChangeTracker.State != ObjectState.Added) && (ChangeTracker.State != ObjectState.Deleted))
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Skips the call when no handler is subscribed; invoking the empty event would throw
            // NullReferenceException.
            if ((_PropertyChanged != null))
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Backing delegate for the explicitly implemented event below, which is reachable only
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        private event PropertyChangedEventHandler _PropertyChanged;
        
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _PropertyChanged+=value;
            }
            remove
            {
                _PropertyChanged-=value;
            }
        }
        #endregion
        #region Association Fixup
        #endregion
        #region ChangeTracking
        #region ObjectChangeTracker
        /// <summary>
        /// Read through the ChangeTracker getter, which creates it on first access, so
        /// OnPropertyChanged and the deserialization callback never see null; assigning null just
        /// makes the next read create a fresh tracker.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// As a data member, the tracker and its state are serialized along with the entity's
        /// values.
        /// </summary>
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
        #endregion
        #region ISupportInitialize Members
        #endregion
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks, false otherwise.
        /// </summary>
        protected bool IsDeserializing
		{
			get; private set;
		}
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
			IsDeserializing = true;
        }
        
        /// <summary>
        /// Runs after all members are read; going through the getter supplies a new tracker when
        /// the payload had none, then tracking is switched on for the restored object.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
			IsDeserializing = false;
ChangeTracker.ChangeTrackingEnabled = true;            
        }
        #endregion
    }
    
    /// <summary>
    /// Has the same values as the tracked class, but with no serialization attributes, change
    /// notification or tracker, so a setter only stores its value.
    /// </summary>
    public class VClientesInvCupos_NoRef
    {
        private bool _InvCupoTiene;
        private int _IdInvCupos;
        private System.DateTime _FechaIni;
        private System.DateTime _FechaFin;
        private int _IdInventario;
        private int _IdCliente;
        private int _IdUnidad;
        private decimal _Cantidad;
        private System.Nullable<int> _IdInvCupos2;
        
        #region Primitive Properties
        public bool InvCupoTiene
        {
            get
            {
                return _InvCupoTiene;
            }
            set
            {
                _InvCupoTiene = value;
            }
        }
        public int IdInvCupos
        {
            get
            {
                return _IdInvCupos;
            }
            set
            {
                _IdInvCupos = value;
            }
        }
        public System.DateTime FechaIni
        {
            get
            {
                return _FechaIni;
            }
            set
            {
                _FechaIni = value;
            }
        }
        public System.DateTime FechaFin
        {
            get
            {
                return _FechaFin;
            }
            set
            {
                _FechaFin = value;
            }
        }
        public int IdInventario
        {
            get
            {
                return _IdInventario;
            }
            set
            {
                _IdInventario = value;
            }
        }
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                _IdCliente = value;
            }
        }
        public int IdUnidad
        {
            get
            {
                return _IdUnidad;
            }
            set
            {
                _IdUnidad = value;
            }
        }
        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                _Cantidad = value;
            }
        }
        public System.Nullable<int> IdInvCupos2
        {
            get
            {
                return _IdInvCupos2;
            }
            set
            {
                _IdInvCupos2 = value;
            }
        }
        #endregion
        #region Extensibility Method Definitions
        #endregion
    }
}
