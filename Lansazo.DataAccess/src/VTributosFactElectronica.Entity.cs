/*
 * Holds one row of a tax-type view as a data-contract entity with five serialized properties that
 * report their own changes. Each setter writes and reports only when the new value differs from
 * the stored one. Reporting goes through OnPropertyChanged, which first moves the change tracker's
 * state to Modified and then raises PropertyChanged to any subscribers. The tracker is created on
 * first read when none has been set. After data-contract deserialization, change tracking is
 * switched on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// VTributosFactElectronica in the form of its neighbours (Paises.cs): VTributosFactElectronica.acml.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VTributosFactElectronica : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                // For strings this is an ordinal value comparison, so assigning an equal string
                // raises nothing. For int? a null compared with 5 counts as different.
                if (_idCliente != value)
                {
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;
    
        [DataMember]
        public int IdTipo
        {
            get { return _idTipo; }
            set
            {
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int _idTipo;
    
        [DataMember]
        public string CodTipo
        {
            get { return _codTipo; }
            set
            {
                if (_codTipo != value)
                {
                    _codTipo = value;
                    OnPropertyChanged("CodTipo");
                }
            }
        }
        private string _codTipo;
    
        [DataMember]
        public string NomTipo
        {
            get { return _nomTipo; }
            set
            {
                if (_nomTipo != value)
                {
                    _nomTipo = value;
                    OnPropertyChanged("NomTipo");
                }
            }
        }
        private string _nomTipo;
    
        [DataMember]
        public int? CodLansazoOne
        {
            get { return _codLansazoOne; }
            set
            {
                if (_codLansazoOne != value)
                {
                    _codLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
            }
        }
        private int? _codLansazoOne;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The setters pass their names explicitly, so CallerMemberName only supplies a name when a
        /// caller omits it.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted states are kept as they are, so editing an entity already marked
            // Added leaves it Added instead of turning it into Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the delegate is null and nothing is raised.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises the event without touching the tracker's state, unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference, not through the class type.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Stays null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // If null is assigned through the setter, the next read creates a fresh tracker,
                // so readers never get null.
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
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer starts assigning the DataMember properties, and cleared
            // once it has finished.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Switched on only after all members have been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
