/*
 * Serializable convention entity that records its own edit state. Each property setter stores a
 * new value only when it differs from the current one, then calls OnPropertyChanged. That method
 * moves the lazily created ChangeTracker to Modified unless the state is already Added or Deleted,
 * and then raises PropertyChanged. The deserialization callbacks bracket loading by setting and
 * clearing IsDeserializing, and once loading ends they switch change tracking on.
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer write each instance once and refer back to it
    /// afterwards, so shared or cyclic references survive a round trip.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MediosMag_Convenciones: IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdConvencion;
        private string _CodConvencion;
        private string _NomConvencion;
        private short _Tipo;
        private event PropertyChangedEventHandler _PropertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]        
        public int IdConvencion
        {
            get { return _IdConvencion; }
            set
            {
                // Skipping equal values stops an unchanged assignment from marking the entity
                // Modified or raising an event.
                if (_IdConvencion != value)
                {
                    _IdConvencion = value;
                    OnPropertyChanged("IdConvencion");
                }
            }
        }

        [DataMember]        
        public string CodConvencion
        {
            get { return _CodConvencion; }
            set
            {
                // String != compares contents, so assigning equal text held in a new string
                // instance raises nothing.
                if (_CodConvencion != value)
                {
                    _CodConvencion = value;
                    OnPropertyChanged("CodConvencion");
                }
            }
        }

        [DataMember]        
        public string NomConvencion
        {
            get { return _NomConvencion; }
            set
            {
                if (_NomConvencion != value)
                {
                    _NomConvencion = value;
                    OnPropertyChanged("NomConvencion");
                }
            }
        }

        [DataMember]        
        public short Tipo
        {
            get { return _Tipo; }
            set
            {
                if (_Tipo != value)
                {
                    _Tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }        
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {    
            // Added and Deleted are left as they are, so editing a newly added row still reads as
            // an insert; any other state, such as Unchanged, becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_PropertyChanged != null)
                {
                    _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must reach the event through an
        /// INotifyPropertyChanged reference; handlers are stored in the private field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {    
            add
            {
                _PropertyChanged += value;
            }

            remove
            {
                _PropertyChanged -= value;
            }
        }
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so OnPropertyChanged never sees a null tracker, even when
                // none was assigned or deserialized or the setter stored null.
                if(_changeTracker == null)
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
    
        private bool _isDeserializing;
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }    
        [OnDeserializing]        
        public void OnDeserializingMethod(StreamingContext context)
        {            
            IsDeserializing = true;
        }
        [OnDeserialized]        
        public void OnDeserializedMethod(StreamingContext context)
        {            
            IsDeserializing = false;
            // Runs after this object's members are loaded, so tracking is switched on only once
            // the object is complete.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
