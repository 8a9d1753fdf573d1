/*
 * Defines a serializable record with an integer id, a description, a code and a per-zone flag.
 * Each property setter ignores an equal value; otherwise it stores the value and calls
 * OnPropertyChanged. That method moves the lazily created change tracker to Modified unless it is
 * Added or Deleted, then raises PropertyChanged, which is reachable only through the
 * INotifyPropertyChanged interface. The deserialization callbacks set IsDeserializing for the
 * duration of the serializer's work and turn change tracking on once the object is filled.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer write each instance once and refer back
    /// to it, so shared or cyclic references survive a round trip.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Clientes_Historia_Clinica_Odontologia_Convenciones : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdConvencion;

        [DataMember()]
        public  int IdConvencion
        {
            get { return _IdConvencion; }
            set
            {
                // Equal values return early, so assigning 5 to an IdConvencion that is already 5
                // raises no event and leaves the tracker state alone.
                if (_IdConvencion != value)
                {
                    _IdConvencion = value;
                    OnPropertyChanged("IdConvencion");
                }
            }
        }

        private string _Descripcion;

        [DataMember()]
        public  string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                // String != compares contents, so an equal but separate string instance is also
                // ignored.
                if (_Descripcion != value)
                {
                    _Descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private bool _EsPorZona;

        [DataMember()]
        public  bool EsPorZona
        {
            get { return _EsPorZona; }
            set
            {
                if (_EsPorZona != value)
                {
                    _EsPorZona = value;
                    OnPropertyChanged("EsPorZona");
                }
            }
        }

        private string _CodConvencion;

        [DataMember()]
        public  string CodConvencion
        {
            get { return _CodConvencion; }
            set
            {
                if (_CodConvencion != value)
                {
                    _CodConvencion = value;
                    OnPropertyChanged("CodConvencion");
                }
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // A real change turns any other tracker state into Modified, while Added and Deleted
            // are kept so an edit does not overwrite them.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }



        #region INotifyPropertyChanged Members

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        private ObjectChangeTracker _changeTracker;

        [DataMember()]
        public  ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so reading ChangeTracker never yields null, even after it
                // was assigned null.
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
        

        #region Serialization

        private bool _isDeserializing;

        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [OnDeserializingAttribute]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserializedAttribute]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after every member has been set, so tracking is switched on only once the
            // object is complete.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion // Serialization
    }
}    
