/*
 * Stores one client's photo as a self-tracking entity. Every property setter raises
 * PropertyChanged and marks its ChangeTracker as Changed unless the entity is already Added or
 * Deleted. The IdCliente and Clientes properties are kept consistent with each other through
 * FixupClientes, which also sets the client's back-reference to this entity. While DataContract
 * deserialization runs, IsDeserializing suppresses this fixup, and afterwards change tracking is
 * switched on.
 */
#pragma warning disable CS1591

namespace Lansazo.DataAccess
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// IsReference = true makes the serializer preserve object identity, so the two-way link
    /// between this entity and Clientes can serialize without endless recursion.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Clientes_Archivos: IObjectWithEstate, INotifyPropertyChanged
    {
        public Clientes_Archivos()
    	{ 
    	}
    
        private int _idCliente;
        [DataMember]
        public int IdCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                // An equal value is ignored, so assigning the same id raises no notification and
                // does not touch the state.
                if (value != _idCliente)
                {
                    if (!IsDeserializing)
                    {
                        // Changing the id away from the attached client's id detaches that client,
                        // so a stale reference never disagrees with the key. This is skipped
                        // during deserialization, where members arrive in no set order.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
        private System.Guid _rowGuid;
        [DataMember]
        public System.Guid RowGuid
        {
            get
            {
                return _rowGuid;
            }
            set
            {
                if (value != _rowGuid)
                {
                    _rowGuid = value;
                    this.OnPropertyChanged("RowGuid");
                }
            }
        }
        private byte[] _foto;
        [DataMember]
        public byte[] Foto
        {
            get
            {
                return _foto;
            }
            set
            {
                // Arrays compare by reference, so a new array with equal bytes still counts as a
                // change, while editing the current array in place raises nothing.
                if (value != _foto)
                {
                    _foto = value;
                    this.OnPropertyChanged("Foto");
                }
            }
        }
        private Clientes _clientes;
        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return _clientes;
            }
            set
            {
                if (!Object.ReferenceEquals(_clientes, value))
                {
                    // The old reference is kept so FixupClientes can clear its back-pointer.
                    var previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        
        #region Change Tracking
    	
        #region Private Methods
    	
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The back-reference is cleared only if the old client still points at this entity, so
            // a client already moved to another entity is left alone.
            if (previousValue != null && previousValue.Clientes_Archivos == this)
            {
                previousValue.Clientes_Archivos = null;
            }
    
            if (Clientes != null)
            {
                Clientes.Clientes_Archivos = this;
                // This re-enters the IdCliente setter, but the ids now match, so the check there
                // does not null Clientes again.
                this.IdCliente = Clientes.IdCliente;
            }
        }
    	
        #endregion
    	
        #region INotifyPropertyChanged Members
    	
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are, so an edit never hides a pending insert or
            // delete; any other state becomes Changed.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Changed;
    
            // The handler is copied first, so an unsubscribe in between cannot make the null check
            // and the call see different delegates.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This is an explicit interface implementation, so subscribers must reach the event
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker { get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); } set { _changeTracker = value; } }
    
    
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
            // Tracking starts only after the whole graph has been read in.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    	#endregion
    	
    }

}

#pragma warning restore CS1591
