/*
 * Holds a record of an integer id and an optional decimal balance in two shapes. The tracked class
 * stores a value only when it differs, then calls OnPropertyChanged. That method marks the lazily
 * created ChangeTracker Modified unless it is Added or Deleted, and raises PropertyChanged through
 * the interface. Tracking is switched on after deserialization. The plain class has the same two
 * values without notification or tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Each instance is serialized once per graph and referenced by id afterwards, so shared
    /// references survive a round trip.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VClientesPuntos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdCliente1;
        private System.Nullable<decimal> _SaldoPuntos;
        
        #region Primitive Properties
        [DataMember()]
        public int IdCliente1
        {
            get
            {
                return _IdCliente1;
            }
            set
            {
                if (_IdCliente1 != value)
                {
                    _IdCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        [DataMember()]
        public System.Nullable<decimal> SaldoPuntos
        {
            get
            {
                return _SaldoPuntos;
            }
            set
            {
                // Null and 0 are different under lifted inequality, so setting 0 over null or null
                // over 0 is a change that is stored and raised; decimal equality ignores scale, so
                // 5.0m over 5m is not.
                if (_SaldoPuntos != value)
                {
                    _SaldoPuntos = value;
                    OnPropertyChanged("SaldoPuntos");
                }
            }
        }
        #endregion
        #region Extensibility Method Definitions
        #endregion
        #region INotifyPropertyChanged Members
        
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // A newly added or deleted object keeps that state; any other state, such as
            // Unchanged, becomes Modified before listeners are told.
            if ((ChangeTracker.State != ObjectState.Added) && (ChangeTracker.State != ObjectState.Deleted))
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if ((_PropertyChanged != null))
            {
                _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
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
        private ObjectChangeTracker _changeTracker;
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read, so callers never receive null, even after the setter was
            // given null.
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
        /// After all members are read, tracking is enabled on the tracker, creating one first if
        /// the payload had none.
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
    /// Carries the same two values with plain storage; nothing is tracked or raised.
    /// </summary>
    public class VClientesPuntos_NoRef
    {
        private int _IdCliente1;
        private System.Nullable<decimal> _SaldoPuntos;
        
        #region Primitive Properties
        public int IdCliente1
        {
            get
            {
                return _IdCliente1;
            }
            set
            {
                _IdCliente1 = value;
            }
        }
        public System.Nullable<decimal> SaldoPuntos
        {
            get
            {
                return _SaldoPuntos;
            }
            set
            {
                _SaldoPuntos = value;
            }
        }
        #endregion
        #region Extensibility Method Definitions
        #endregion
    }
}
