/*
 * Holds one electronic document record as a serializable entity whose property setters feed a
 * change tracker and raise property change notifications. Every setter compares the incoming value
 * with its backing field and, only when they differ, stores it and calls OnPropertyChanged with
 * the property's name. OnPropertyChanged updates the shared ChangeTracker state and then notifies
 * subscribers, so tracking and notification both go through that one method. The serializer
 * callbacks set the IsDeserializing flag for the length of deserialization and turn on tracking
 * once the object is complete.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// With IsReference set, the data contract serializer writes an instance once and writes later
    /// occurrences as references to it, so an object reached twice in one graph comes back as a
    /// single instance.
    /// </summary>
    [DataContract(IsReference = true)]

    public class VDocElectronicos : IObjectWithEstate, INotifyPropertyChanged
    {



        #region Primitive Properties
    
        [DataMember]
        public int IdDoc
        {
            get
            {
                return _idDoc;
            }
            set
            {
                if (_idDoc != value)
                {
                    _idDoc = value;
                    // Passing the name as a literal gives subscribers the public property name;
                    // calling with no argument from inside this setter would give the same name
                    // through CallerMemberName.
                    OnPropertyChanged("IdDoc");
                }
            }
        }
        private int _idDoc;
    
        [DataMember]
        public System.DateTime FechaRecep
        {
            get
            {
                return _fechaRecep;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if (_fechaRecep != value)
                {
                    _fechaRecep = value;
                    OnPropertyChanged("FechaRecep");
                }
            }
        }
        private System.DateTime _fechaRecep;
    
        [DataMember]
        public System.DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                if (_Fecha != value)
                {
                    _Fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _Fecha;
    
        [DataMember]
        public string Prefijo
        {
            get
            {
                return _prefijo;
            }
            set
            {
                // String != compares content, so assigning an equal string held in a different
                // instance raises nothing; null over null is equal as well.
                if (_prefijo != value)
                {
                    _prefijo = value;
                    OnPropertyChanged("Prefijo");
                }
            }
        }
        private string _prefijo;
    
        [DataMember]
        public string NroDoc
        {
            get
            {
                return _nroDoc;
            }
            set
            {
                if (_nroDoc != value)
                {
                    _nroDoc = value;
                    OnPropertyChanged("NroDoc");
                }
            }
        }
        private string _nroDoc;
    
        [DataMember]
        public string TipoDoc
        {
            get
            {
                return _tipoDoc;
            }
            set
            {
                if (_tipoDoc != value)
                {
                    _tipoDoc = value;
                    OnPropertyChanged("TipoDoc");
                }
            }
        }
        private string _tipoDoc;
    
        [DataMember]
        public string NitEmisor
        {
            get
            {
                return _emisorID;
            }
            set
            {
                if (_emisorID != value)
                {
                    _emisorID = value;
                    // Subscribers receive "NitEmisor", the property name, not the name of the
                    // backing field _emisorID.
                    OnPropertyChanged("NitEmisor");
                }
            }
        }
        private string _emisorID;
    
        [DataMember]
        public string Emisor
        {
            get
            {
                return _emisor;
            }
            set
            {
                if (_emisor != value)
                {
                    _emisor = value;
                    OnPropertyChanged("Emisor");
                }
            }
        }
        private string _emisor;
    
        [DataMember]
        public string Resultado
        {
            get
            {
                return _resultado;
            }
            set
            {
                if (_resultado != value)
                {
                    _resultado = value;
                    OnPropertyChanged("Resultado");
                }
            }
        }
        private string _resultado;
    
        [DataMember]
        public string EstRadian
        {
            get
            {
                return _estRadian;
            }
            set
            {
                if (_estRadian != value)
                {
                    _estRadian = value;
                    OnPropertyChanged("EstRadian");
                }
            }
        }
        private string _estRadian;
    
        [DataMember]
        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                // Decimal comparison ignores scale: with 1.0m stored, assigning 1.00m counts as
                // equal, so nothing is raised and the stored value keeps one decimal place.
                if (_total != value)
                {
                    _total = value;
                    OnPropertyChanged("Total");
                }
            }
        }
        private decimal _total;
    
        [DataMember]
        public System.DateTime CreatedDate
        {
            get
            {
                return _createdDate;
            }
            set
            {
                if (_createdDate != value)
                {
                    _createdDate = value;
                    OnPropertyChanged("CreatedDate");
                }
            }
        }
        private System.DateTime _createdDate;
    
        [DataMember]
        public string NitReceptor
        {
            get
            {
                return _receptorID;
            }
            set
            {
                if (_receptorID != value)
                {
                    _receptorID = value;
                    OnPropertyChanged("NitReceptor");
                }
            }
        }
        private string _receptorID;
    
        [DataMember]
        public string Receptor
        {
            get
            {
                return _receptor;
            }
            set
            {
                if (_receptor != value)
                {
                    _receptor = value;
                    OnPropertyChanged("Receptor");
                }
            }
        }
        private string _receptor;
    
        [DataMember]
        public string CUFE
        {
            get
            {
                return _cufe;
            }
            set
            {
                if (_cufe != value)
                {
                    _cufe = value;
                    OnPropertyChanged("CUFE");
                }
            }
        }
        private string _cufe;

        [DataMember]
        public int TipoDocSincro
        {
            get
            {
                return _tipoDocSincro;
            }
            set
            {
                if (_tipoDocSincro != value)
                {
                    _tipoDocSincro = value;
                    OnPropertyChanged("TipoDocSincro");
                }
            }
        }
        private int _tipoDocSincro;

        [DataMember]
        public int? IdEncab
        {
            get
            {
                return _idEncab;
            }
            set
            {
                // For int?, null against any number is unequal and is stored, while null assigned
                // over null is equal and skipped; NumDocumento behaves the same way.
                if (_idEncab != value)
                {
                    _idEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int? _idEncab;

        [DataMember]
        public string IdPrefijo
        {
            get
            {
                return _idPrefijo;
            }
            set
            {
                if (_idPrefijo != value)
                {
                    _idPrefijo = value;
                    OnPropertyChanged("IdPrefijo");
                }
            }
        }
        private string _idPrefijo;

        [DataMember]
        public int? NumDocumento
        {
            get
            {
                return _numDocumento;
            }
            set
            {
                if (_numDocumento != value)
                {
                    _numDocumento = value;
                    OnPropertyChanged("NumDocumento");
                }
            }
        }
        private int? _numDocumento;

        [DataMember]
        public string CodDocumento
        {
            get
            {
                return _codDocumento;
            }
            set
            {
                if (_codDocumento != value)
                {
                    _codDocumento = value;
                    OnPropertyChanged("CodDocumento");
                }
            }
        }
        private string _codDocumento;

        #endregion
        #region Navigation Properties
    
        #endregion
        /// <summary>
        /// Every setter calls this with an explicit name; a call with no argument from another
        /// member gets that member's name through CallerMemberName. The state change runs before
        /// the event is raised, so handlers already see the updated tracker state.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Deleted stays Deleted; any other state, including Unchanged, becomes Modified on the
            // first real edit.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Modified && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                // Only states other than Added, Modified and Deleted reach this line; an Added
                // entity keeps its Added state however often it is edited.
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot leave a null to invoke.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through the
        /// INotifyPropertyChanged interface; the private event holds the combined delegate list.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        { 
    	    get
            {
                // The tracker is created on first read, so OnPropertyChanged and
                // OnDeserializedMethod always get a non-null tracker through this getter, even
                // after the setter was given null.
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
    
        #region additions
        /// <summary>
        /// Only the two serializer callbacks below change this flag, because its setter is private;
        /// derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before it assigns any data member and calls
            // OnDeserializedMethod after all are assigned, so the flag is true while the setters
            // run during deserialization.
            this.IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Reading through the ChangeTracker getter means a payload that carried no tracker
            // still ends with a fresh one that has tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }
}
