/*
 * Holds one row of VMesasEnc as a tracked object with six column properties. Each setter stores a
 * changed value and calls OnPropertyChanged, which moves the lazily created ChangeTracker to
 * Modified unless it is Added or Deleted and then raises PropertyChanged.
 * OnNavigationPropertyChanged raises the same event without touching the tracker. Both hooks are
 * virtual, so a derived class can extend them. The deserialization callbacks set IsDeserializing
 * while the row is being read and turn tracking on when reading ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// VMesasEnc in the form of its neighbours (Paises.cs): VMesasEnc.cs, where the class stands,
    /// hides its strings and constants (StringLookup, ConstantProvider) and stays out of the build.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VMesasEnc : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdMesa
        {
            get { return _idMesa; }
            set
            {
                // Only a different value gets through, so assigning the current IdMesa neither
                // marks the row Modified nor raises PropertyChanged.
                if (_idMesa != value)
                {
                    _idMesa = value;
                    OnPropertyChanged("IdMesa");
                }
            }
        }
        private int _idMesa;
    
        [DataMember]
        public string NomMesa
        {
            get { return _nomMesa; }
            set
            {
                if (_nomMesa != value)
                {
                    _nomMesa = value;
                    OnPropertyChanged("NomMesa");
                }
            }
        }
        private string _nomMesa;
    
        [DataMember]
        public System.Nullable<int> IdEstadoMesa
        {
            get { return _idEstadoMesa; }
            set
            {
                if (_idEstadoMesa != value)
                {
                    _idEstadoMesa = value;
                    OnPropertyChanged("IdEstadoMesa");
                }
            }
        }
        private System.Nullable<int> _idEstadoMesa;
    
        [DataMember]
        public string Documento
        {
            get { return _documento; }
            set
            {
                if (_documento != value)
                {
                    _documento = value;
                    OnPropertyChanged("Documento");
                }
            }
        }
        private string _documento;
    
        [DataMember]
        public System.Nullable<int> IdEncab
        {
            get { return _idEncab; }
            set
            {
                if (_idEncab != value)
                {
                    _idEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private System.Nullable<int> _idEncab;
    
        [DataMember]
        public System.Nullable<bool> EsDisp
        {
            get { return _esDisp; }
            set
            {
                // bool? comparison is lifted: null to false is a change but false to false is not,
                // so an unset flag stays distinct from a false one.
                if (_esDisp != value)
                {
                    _esDisp = value;
                    OnPropertyChanged("EsDisp");
                }
            }
        }
        private System.Nullable<bool> _esDisp;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Example: with the tracker Added, setting NomMesa keeps it Added; from any state other
        /// than Added or Deleted it becomes Modified. An override that does not call this base
        /// loses both the state change and the event.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this leaves the tracker state alone, so raising it notifies
        /// subscribers without marking the row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: subscribers attach through an INotifyPropertyChanged reference,
        /// and their handlers are kept in _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation keeps the tracker non-null for OnPropertyChanged; assigning null
                // only causes a new tracker to be created on the next read.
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
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Called after the whole row, tracker included, has been read, so tracking is enabled
            // on the tracker actually held, or on a new one if none was sent.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
