/*
 * Represents one record with five data members as a serializable object that tracks its own edit
 * state. Each property setter compares the new value with its field and, only when it differs,
 * stores it and calls OnPropertyChanged. That call marks the ChangeTracker Modified unless it is
 * Added or Deleted, then raises PropertyChanged. The ChangeTracker is created lazily on first
 * read, and the deserialization callbacks turn tracking on once the serializer has finished
 * filling the object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write an object once and refer to it by id
    /// afterwards, so shared references and cycles survive a round trip.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Calendarios_Festivos : IObjectWithEstate, INotifyPropertyChanged
    {
        
        public Calendarios_Festivos()
        {
        }

        [DataMember()]
        public int IdFestivo
        {
            get { return _IdFestivo; }
            set
            {
                // The inequality check means assigning the current value neither marks the object
                // Modified nor raises PropertyChanged.
                if (_IdFestivo != value)
                {
                    _IdFestivo = value;
                    OnPropertyChanged("IdFestivo");
                }
            }
        }
        private int _IdFestivo;
    
        [DataMember()]
        public System.DateTime Dia
        {
            get { return _Dia; }
            set
            {
                if (_Dia != value)
                {
                    _Dia = value;
                    OnPropertyChanged("Dia");
                }
            }
        }
        private System.DateTime _Dia;
    
        [DataMember()]
        public short IdTipo
        {
            get { return _IdTipo; }
            set
            {
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private short _IdTipo;
    
        [DataMember()]
        public string NomFestivo
        {
            get { return _NomFestivo; }
            set
            {
                // String != compares contents, so assigning an equal but distinct string instance
                // counts as no change.
                if (_NomFestivo != value)
                {
                    _NomFestivo = value;
                    OnPropertyChanged("NomFestivo");
                }
            }
        }
        private string _NomFestivo;
    
        [DataMember()]
        public string DescripFestivo
        {
            get { return _DescripFestivo; }
            set
            {
                if (_DescripFestivo != value)
                {
                    _DescripFestivo = value;
                    OnPropertyChanged("DescripFestivo");
                }
            }
        }
        private string _DescripFestivo;

        #region Simple change tracking/notification support
        /// <summary>
        /// State rule: any state other than Added or Deleted becomes Modified, while Added and
        /// Deleted are kept, so a new or deleted object keeps that state after edits.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local first keeps the null check and the invocation on the
            // same handler list even if a subscriber detaches between them.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Implement INotifyPropertyChanged interface
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Because the event is implemented explicitly, subscribers reach it only through an
            // INotifyPropertyChanged reference.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion 

        #region Manual change tracking
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Lazy creation guarantees a tracker even after deserialization skips the
                // constructor, or after the setter was given null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
        #endregion 

        protected bool IsDeserializing { get; private set; }

        #region DeserializationMethods

        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs once all members are filled; going through the lazy getter ensures the
            // deserialized object has a tracker and that it is enabled.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion 

    }

}
