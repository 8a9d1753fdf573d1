/*
 * Holds a record of two strings, two ids and two nullable decimals as a serializable entity that
 * tracks its own edits in the same way as PaymentDocument. Each setter acts only when the new
 * value differs, then OnPropertyChanged marks the ChangeTracker Modified unless it is Added or
 * Deleted, and raises PropertyChanged. The tracker is created lazily on first read and serialized
 * with the object. The deserialization callbacks set IsDeserializing around the read and turn
 * change tracking on afterwards.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    // VIngresoProducto
    [DataContract(IsReference = true)]
    public class VIngresoProducto : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public string MovBase
        {
            get { return _movBase; }
            set
            {
                // Assigning the string already held, or an equal string from another instance,
                // raises nothing and leaves the state unchanged.
                if (_movBase != value)
                {
                    _movBase = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private string _movBase;
    
        [DataMember]
        public string Inventario
        {
            get { return _inventario; }
            set
            {
                if (_inventario != value)
                {
                    _inventario = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private string _inventario;
    
        [DataMember]
        public int IdEncabMov
        {
            get { return _idEncabMov; }
            set
            {
                if (_idEncabMov != value)
                {
                    _idEncabMov = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private int _idEncabMov;
    
        [DataMember]
        public int? IdEncabMovBase
        {
            get { return _idEncabMovBase; }
            set
            {
                // IdEncabMovBase is nullable. Changing it between null and a number counts as a
                // change, while null to null does not.
                if (_idEncabMovBase != value)
                {
                    _idEncabMovBase = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private int? _idEncabMovBase;
    
        [DataMember]
        public decimal? CantidadTeo
        {
            get { return _cantidadTeo; }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 is not a
                // change and raises no event.
                if (_cantidadTeo != value)
                {
                    _cantidadTeo = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private decimal? _cantidadTeo;
    
        [DataMember]
        public decimal? Diferencia
        {
            get { return _diferencia; }
            set
            {
                if (_diferencia != value)
                {
                    _diferencia = value;
                    OnPropertyChanged();
                    
                }
    
            }
        }	private decimal? _diferencia;

        #endregion
    
    

        #region Extended Properties
    
        /// <summary>
        /// Notifies listeners that a property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // An Added or Deleted state is preserved and any other state becomes Modified. This
            // check runs regardless of ChangeTrackingEnabled and IsDeserializing.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                // Raised after the state update, so a handler that reads ChangeTracker.State
                // already sees the new state.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Explicit implementation forwarding to the private event, so subscribers must hold an
        /// INotifyPropertyChanged reference.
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
                // Created on first access, so callers never see null, even after ChangeTracker has
                // been set to null.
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

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enables tracking on whichever tracker ChangeTracker returns, creating one if the
            // serialized data had none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

    }
    
}
