/*
 * Holds one payment-document record as a serializable entity that records its own edits. Each
 * property setter compares the incoming value with its backing field and calls OnPropertyChanged
 * only when they differ. OnPropertyChanged moves the shared ChangeTracker to Modified unless it is
 * Added or Deleted, then raises PropertyChanged for that property. The ChangeTracker is created on
 * first read and is serialized with the object as a data member. The serialization callbacks set
 * IsDeserializing while the object is being read and switch change tracking on once reading ends.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    // PaymentDocument
    [DataContract(IsReference = true)]
    public class PaymentDocument: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdEncab
        {
            get { return _idEncab; }
            set
            {
                // Only a real change goes on. Assigning the value already held leaves the tracker
                // state alone and raises no event.
                if (_idEncab != value)
                {
                    _idEncab = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private int _idEncab;
    
        [DataMember]
        public int IdDocumento
        {
            get { return _idDocumento; }
            set
            {
                if (_idDocumento != value)
                {
                    _idDocumento = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private int _idDocumento;
    
        [DataMember]
        public int IdEncabCont
        {
            get { return _idEncabCont; }
            set
            {
                if (_idEncabCont != value)
                {
                    _idEncabCont = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private int _idEncabCont;
    
        [DataMember]
        public decimal? Saldo
        {
            get { return _saldo; }
            set
            {
                // Lifted comparison treats null and 0 as different, so going from null to 0 marks
                // the entity, while null to null does nothing.
                if (_saldo != value)
                {
                    _saldo = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private decimal? _saldo;
    
        [DataMember]
        public string CodDocumento
        {
            get { return _codDocumento; }
            set
            {
                // String != compares content, so assigning an equal string from another instance
                // is not treated as a change.
                if (_codDocumento != value)
                {
                    _codDocumento = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private string _codDocumento;
    
        [DataMember]
        public string IdPrefijo
        {
            get { return _idPrefijo; }
            set
            {
                if (_idPrefijo != value)
                {
                    _idPrefijo = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private string _idPrefijo;
    
        [DataMember]
        public int NumDocumento
        {
            get { return _numDocumento; }
            set
            {
                if (_numDocumento != value)
                {
                    _numDocumento = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private int _numDocumento;
    
        [DataMember]
        public string DocReferencia
        {
            get { return _docReferencia; }
            set
            {
                if (_docReferencia != value)
                {
                    _docReferencia = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private string _docReferencia;
    
        [DataMember]
        public int? IdMoneda
        {
            get { return _idMoneda; }
            set
            {
                if (_idMoneda != value)
                {
                    _idMoneda = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private int? _idMoneda;
    
        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    _idCliente = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private int _idCliente;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private string _descripcion;
    
        [DataMember]
        public decimal? SaldoExt
        {
            get { return _saldoExt; }
            set
            {
                if (_saldoExt != value)
                {
                    _saldoExt = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private decimal? _saldoExt;
    
        /// <summary>
        /// Unlike Saldo and SaldoExt, DebitoExt and CreditoExt are non-nullable and start at 0, so
        /// an absent value reads as 0.
        /// </summary>
        [DataMember]
        public decimal DebitoExt
        {
            get { return _debitoExt; }
            set
            {
                if (_debitoExt != value)
                {
                    _debitoExt = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private decimal _debitoExt;
    
        [DataMember]
        public decimal CreditoExt
        {
            get { return _creditoExt; }
            set
            {
                if (_creditoExt != value)
                {
                    _creditoExt = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private decimal _creditoExt;
    
        [DataMember]
        public decimal? Anticipo
        {
            get { return _anticipo; }
            set
            {
                if (_anticipo != value)
                {
                    _anticipo = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private decimal? _anticipo;

        #endregion
    
    

        #region Extended Properties
    
        /// <summary>
        /// Notifies listeners that a property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // An Added or Deleted state is kept rather than replaced by Modified. For example, an
            // Added entity whose Saldo goes from null to 10.5 stays Added, while one in any other
            // state becomes Modified. This step does not consult ChangeTrackingEnabled or
            // IsDeserializing, and reading ChangeTracker here creates a tracker if none exists
            // yet.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a null invocation.
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                // propertyName is filled in by CallerMemberName, so a call from a setter carries
                // that property's name, such as "Saldo".
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// The event is implemented explicitly and forwards to the private event, so outside code
        /// can subscribe only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        private event PropertyChangedEventHandler PropertyChanged;
    
        #endregion
        #region ObjectState Methods
    
        /// <summary>
        /// A <see cref="T:ObjectChangeTracker"/> object that can be used to track changes to the DataContract object.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means ChangeTracker never returns null. Even after the setter
                // assigns null, the next read makes a fresh tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }private ObjectChangeTracker _changeTracker;
    
        #endregion
        #endregion
        #region NavigationProperty change tracking
        /// <summary>
        /// Marks the object as being in the process of being deserialized.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before members are read, so IsDeserializing is true while the serializer assigns
        /// data members.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If the serialized data carried no tracker, this read creates one before tracking is
            // enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

    }
    
}
