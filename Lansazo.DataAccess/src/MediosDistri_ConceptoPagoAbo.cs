/*
 * A payment concept with a numeric id and a name, built as a self-tracking entity. When either
 * property is set to a different value, OnPropertyChanged moves the shared ChangeTracker to
 * Modified, unless it is already Added or Deleted, and then raises PropertyChanged. The tracker is
 * created on first read, so ChangeTracker never returns null. During DataContractSerializer
 * deserialization the OnDeserializing and OnDeserialized callbacks bracket the work:
 * IsDeserializing is true in between, and change tracking is switched on once the object is
 * complete.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class MediosDistri_ConceptoPagoAbo : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Propiedades
    
        [DataMemberAttribute()]
        public int IdConPag
        {
            get
            {
                return _IdConPag;
            }
            set
            {
                if (_IdConPag != value)
                {
                    _IdConPag = value;
                    OnPropertyChanged("IdConPag");
                }
            }
        }
        /// <summary>
        /// default(int) is 0, so a new instance starts with IdConPag 0 until a value is assigned.
        /// </summary>
        private int _IdConPag = default(int);
    
        [DataMemberAttribute()]
        public string NomConPag
        {
            get
            {
                return _NomConPag;
            }
            set
            {
                if (_NomConPag != value)
                {
                    _NomConPag = value;
                    OnPropertyChanged("NomConPag");
                }
            }
        }
        private string _NomConPag;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// CallerMemberName fills in the name only when none is passed; both setters pass it
        /// explicitly, so a renamed property needs its string changed too.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // For example, an Unchanged entity becomes Modified after NomConPag changes, while an
            // Added entity stays Added and a Deleted one stays Deleted, so the pending operation
            // is not overwritten.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            if (_propertyChanged != null)
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Implement INotifyPropertyChanged interface
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // The event is implemented explicitly, so subscribers have to go through an
            // INotifyPropertyChanged reference to attach to it.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A ChangeTracker set to null is replaced by a new tracker on the next read rather
                // than returned as null.
                if (_changeTracker == null)
                    _changeTracker = new ObjectChangeTracker();
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion
    
        #region Serialization Helpers
    
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // The state is set to Modified whenever a setter changes a value, whether or not
            // tracking is enabled at that moment.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
