/*
 * Self-tracking entity for a delivery-type record with scalar fields only. Each setter writes only
 * when the value changes, then calls OnPropertyChanged to mark the shared ChangeTracker Modified,
 * unless it is Added or Deleted, and to notify listeners. The serialization callbacks bracket
 * reading with IsDeserializing and re-enable change tracking when it completes. With no navigation
 * collections, this class has no association fixup.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class FacturacionElectronica_TipoEnvio : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Assigning the value already held, for example 7 over 7, leaves the tracker state and
        /// listeners untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoEnvio
        {
            get { return _IdTipoEnvio; }
            set
            {
                if (_IdTipoEnvio != value)
                {
                    _IdTipoEnvio = value;
                    OnPropertyChanged("IdTipoEnvio");
                }
            }
        }
        private int _IdTipoEnvio;
    
        /// <summary>
        /// A plain integer with no navigation property, so changing it does not update any provider
        /// object or collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdProveedor
        {
            get { return _IdProveedor; }
            set
            {
                if (_IdProveedor != value)
                {
                    _IdProveedor = value;
                    OnPropertyChanged("IdProveedor");
                }
            }
        }
        private int _IdProveedor;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomEnvio
        {
            get { return _NomEnvio; }
            set
            {
                if (_NomEnvio != value)
                {
                    _NomEnvio = value;
                    OnPropertyChanged("NomEnvio");
                }
            }
        }
        private string _NomEnvio;
    
        /// <summary>
        /// Only an actual flip between true and false marks the record Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsEnvioProd
        {
            get { return _EsEnvioProd; }
            set
            {
                if (_EsEnvioProd != value)
                {
                    _EsEnvioProd = value;
                    OnPropertyChanged("EsEnvioProd");
                }
            }
        }
        private bool _EsEnvioProd;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoResol
        {
            get { return _IdTipoResol; }
            set
            {
                if (_IdTipoResol != value)
                {
                    _IdTipoResol = value;
                    OnPropertyChanged("IdTipoResol");
                }
            }
        }
        private int _IdTipoResol;
    
        /// <summary>
        /// The URL is stored as given; the setter does no format checking, and it compares by
        /// string content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UrlAPI
        {
            get { return _UrlAPI; }
            set
            {
                if (_UrlAPI != value)
                {
                    _UrlAPI = value;
                    OnPropertyChanged("UrlAPI");
                }
            }
        }
        private string _UrlAPI;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// A record in the Added state stays Added after any edit, and one in the Deleted state
        /// stays Deleted. Only Unchanged or Modified records become Modified, and that happens
        /// before PropertyChanged is raised.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        // Implement INotifyPropertyChanged interface
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface event: handlers must be attached through an INotifyPropertyChanged
        /// reference, and each add or remove rebuilds the multicast delegate.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(_propertyChanged, value);
            }
            remove
            {
                _propertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(_propertyChanged, value);
            }
        }

        /// <summary>
        /// Lazily created so setters never meet a null tracker. It can be replaced or set to null,
        /// and the next read then creates a new one.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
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
    
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Raised before members are read in, so IsDeserializing is true for the whole time values
        /// are being restored.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // After reading ends the flag is cleared and ChangeTrackingEnabled is set to true on
            // the tracker, whether that tracker came from the stream or was created on first read.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
