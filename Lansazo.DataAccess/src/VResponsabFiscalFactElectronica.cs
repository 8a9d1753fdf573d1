/*
 * Links a client id to a fiscal responsibility id and code, an active flag and an optional code,
 * and records edits for change tracking. Each setter calls OnPropertyChanged only when the value
 * differs, which sets the lazily created ChangeTracker to Modified unless it is Added or Deleted,
 * then raises PropertyChanged. The data-contract serializer calls the two deserialization hooks
 * around reading an instance, and the second switches tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer write a shared instance once and refer
    /// to it by id, so repeated or cyclic references round-trip.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class VResponsabFiscalFactElectronica : IObjectWithEstate, INotifyPropertyChanged
    {
        
        private int _IdCliente;
        
        private int _IdResFiscal;
        
        private string _CodResFiscal;
        
        private bool _EsActivo;
        
        private Nullable<int> _CodLansazoOne;
        
        private ObjectChangeTracker _changeTracker;
        
        [DataMemberAttribute()]
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                // Equal assignments skip the notification, so setting the same id twice neither
                // raises PropertyChanged nor marks the entity Modified.
                if ((_IdCliente != value))
                {
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int IdResFiscal
        {
            get
            {
                return _IdResFiscal;
            }
            set
            {
                if ((_IdResFiscal != value))
                {
                    _IdResFiscal = value;
                    OnPropertyChanged("IdResFiscal");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CodResFiscal
        {
            get
            {
                return _CodResFiscal;
            }
            set
            {
                if ((_CodResFiscal != value))
                {
                    _CodResFiscal = value;
                    OnPropertyChanged("CodResFiscal");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public Nullable<int> CodLansazoOne
        {
            get
            {
                return _CodLansazoOne;
            }
            set
            {
                // Lifted comparison: null to null is no change, while null to 5 or 5 to null
                // counts as a change.
                if ((_CodLansazoOne != value))
                {
                    _CodLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
            }
        }
        
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Edits to a new entity leave it Added and edits to a deleted one leave it Deleted;
            // any other state, such as Unchanged, becomes Modified.
            if ((ChangeTracker.State != EntityStateLocal.Added) && (ChangeTracker.State != EntityStateLocal.Deleted))
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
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
        
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so OnPropertyChanged never sees a null tracker, even
                // after null was assigned.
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
        
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Runs after all members have been read in.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
