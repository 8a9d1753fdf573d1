/*
 * Defines a serializable entity that ties a code string to two clients, plus a plain counterpart
 * without tracking. In the tracked class, each of the six data property setters acts only on a
 * changed value and then calls OnPropertyChanged. That call marks the lazily created ChangeTracker
 * as Modified and raises PropertyChanged. The two client references are kept in step with the
 * IdCliente1 and IdCliente2 keys, and with the clients' back collections, by the Fixup methods.
 * All of that syncing is paused between the OnDeserializing and OnDeserialized callbacks.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// References are preserved during serialization, so the cycle from this entity to a Clientes,
    /// through its collection and back to this entity, can be written and read without endless
    /// recursion.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class Clientes_Bancos_Codigos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int idCodBanco;
        private int idCliente1;
        private int idCliente2;
        private string codigo;
        private Clientes clientes;
        private Clientes clientes1;
        /// <summary>
        /// Only the event accessors below change this field, and they swap it atomically.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Left null until ChangeTracker is first read.
        /// </summary>
        private ObjectChangeTracker changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        private bool isDeserializing;
        public Clientes_Bancos_Codigos()
        {
        }
        [DataMemberAttribute()]
        public int IdCodBanco
        {
            get
            {
                return this.idCodBanco;
            }
            set
            {
                if ((this.idCodBanco != value))
                {
                    this.idCodBanco = value;
                    this.OnPropertyChanged("IdCodBanco");
                }
            }
        }
        [DataMemberAttribute()]
        public int IdCliente1
        {
            get
            {
                return this.idCliente1;
            }
            set
            {
                if ((this.idCliente1 != value))
                {
                    // Outside deserialization, a key that no longer matches the attached Clientes
                    // detaches it. Clearing it runs FixupClientes, which takes this entity out of
                    // the old client's collection. While deserializing, the reference is left
                    // alone, so the order in which members are read cannot break a link.
                    if ((this.IsDeserializing == false))
                    {
                        if (((this.Clientes != null) && (this.Clientes.IdCliente != value)))
                        {
                            this.Clientes = null;
                        }
                    }
                    // The field is updated only after any stale reference has been dropped.
                    this.idCliente1 = value;
                    this.OnPropertyChanged("IdCliente1");
                }
            }
        }
        [DataMemberAttribute()]
        public int IdCliente2
        {
            get
            {
                return this.idCliente2;
            }
            set
            {
                if ((this.idCliente2 != value))
                {
                    // Same rule as IdCliente1, applied to Clientes1 and its own collection.
                    if ((this.IsDeserializing == false))
                    {
                        if (((this.Clientes1 != null) && (this.Clientes1.IdCliente != value)))
                        {
                            this.Clientes1 = null;
                        }
                    }
                    this.idCliente2 = value;
                    this.OnPropertyChanged("IdCliente2");
                }
            }
        }
        [DataMemberAttribute()]
        public string Codigo
        {
            get
            {
                return this.codigo;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises nothing, while
                // switching between null and an empty string counts as a change.
                if ((this.codigo != value))
                {
                    this.codigo = value;
                    this.OnPropertyChanged("Codigo");
                }
            }
        }
        [DataMemberAttribute()]
        public Clientes Clientes
        {
            get
            {
                return this.clientes;
            }
            set
            {
                if ((this.clientes != value))
                {
                    // The old reference is kept so FixupClientes can take this entity out of that
                    // client's collection.
                    Clientes previousValue = this.clientes;
                    this.clientes = value;
                    // The field is set before the fixup because the fixup reads the new client
                    // through the property. For example, assigning a client with IdCliente 7 adds
                    // this entity to its collection and sets IdCliente1 to 7. Inside that setter,
                    // Clientes.IdCliente already equals 7, so the reference is kept and no loop
                    // starts.
                    FixupClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }
        [DataMemberAttribute()]
        public Clientes Clientes1
        {
            get
            {
                return this.clientes1;
            }
            set
            {
                if ((this.clientes1 != value))
                {
                    Clientes previousValue = this.clientes1;
                    this.clientes1 = value;
                    // Same steps as Clientes, but using Clientes_Bancos_Codigos1 and IdCliente2.
                    FixupClientes1(previousValue);
                    this.OnPropertyChanged("Clientes1");
                }
            }
        }
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept so that an edit does not turn a new or removed entity
            // into a Modified one. Any other state becomes Modified.
            if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted)))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying to a local means an unsubscribe on another thread between the null check and
            // the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler == null))
            {
                return;
            }
            handler(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Implemented explicitly, so subscribers reach it only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler preInvokeHandler;
                PropertyChangedEventHandler postInvokeHandler = this.propertyChanged;
                // If another thread changed the field between the read and CompareExchange, the
                // exchange fails and the loop retries with the newer list, so no subscription is
                // lost.
                do
                {
                    preInvokeHandler = postInvokeHandler;
                    PropertyChangedEventHandler handler = (PropertyChangedEventHandler)System.Delegate.Combine(preInvokeHandler, value);
                    postInvokeHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, preInvokeHandler);
                }
                while ((postInvokeHandler != preInvokeHandler));
            }
            remove
            {
                PropertyChangedEventHandler preInvokeHandler;
                PropertyChangedEventHandler postInvokeHandler = this.propertyChanged;
                do
                {
                    preInvokeHandler = postInvokeHandler;
                    PropertyChangedEventHandler handler = (PropertyChangedEventHandler)System.Delegate.Remove(preInvokeHandler, value);
                    postInvokeHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, preInvokeHandler);
                }
                while ((postInvokeHandler != preInvokeHandler));
            }
        }
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Creates a tracker on first read, so OnPropertyChanged has one to use. A null
                // assigned through the setter is replaced with a fresh tracker on the next read.
                if ((this.changeTracker == null))
                {
                    this.changeTracker = new ObjectChangeTracker();
                }
                return this.changeTracker;
            }
            set
            {
                this.changeTracker = value;
            }
        }
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on once this object has been read back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        private void FixupClientes(Clientes previousValue)
        {
            // Skipped while deserializing so that restoring a reference neither changes
            // collections nor overwrites the key being read.
            if ((this.IsDeserializing == true))
            {
                return;
            }
            if ((previousValue != null))
            {
                // The Contains check means Remove is only attempted when this entity is actually
                // in the old client's collection.
                if ((previousValue.Clientes_Bancos_Codigos.Contains(this) == true))
                {
                    previousValue.Clientes_Bancos_Codigos.Remove(this);
                }
            }
            if ((this.Clientes != null))
            {
                this.Clientes.Clientes_Bancos_Codigos.Add(this);
                // The key follows the new client; IdCliente1's setter sees a match and leaves
                // Clientes set.
                this.IdCliente1 = this.Clientes.IdCliente;
            }
        }
        private void FixupClientes1(Clientes previousValue)
        {
            if ((this.IsDeserializing == true))
            {
                return;
            }
            if ((previousValue != null))
            {
                if ((previousValue.Clientes_Bancos_Codigos1.Contains(this) == true))
                {
                    previousValue.Clientes_Bancos_Codigos1.Remove(this);
                }
            }
            if ((this.Clientes1 != null))
            {
                this.Clientes1.Clientes_Bancos_Codigos1.Add(this);
                this.IdCliente2 = this.Clientes1.IdCliente;
            }
        }
    }
    /// <summary>
    /// A plain holder for the same values with no change tracking, notifications, serialization
    /// attributes or link fixup; setters assign directly, even when the value is unchanged.
    /// </summary>
    public class Clientes_Bancos_Codigos_NoRef
    {
        private int idCodBanco;
        private int idCliente1;
        private int idCliente2;
        private string codigo;
        private Clientes_NoRef clientes;
        private Clientes_NoRef clientes1;
        public int IdCodBanco
        {
            get
            {
                return this.idCodBanco;
            }
            set
            {
                this.idCodBanco = value;
            }
        }
        public int IdCliente1
        {
            get
            {
                return this.idCliente1;
            }
            set
            {
                this.idCliente1 = value;
            }
        }
        public int IdCliente2
        {
            get
            {
                return this.idCliente2;
            }
            set
            {
                this.idCliente2 = value;
            }
        }
        public string Codigo
        {
            get
            {
                return this.codigo;
            }
            set
            {
                this.codigo = value;
            }
        }
        /// <summary>
        /// Virtual, so a subclass can override how the related client is read or stored.
        /// </summary>
        public virtual Clientes_NoRef Clientes
        {
            get
            {
                return this.clientes;
            }
            set
            {
                this.clientes = value;
            }
        }
        public virtual Clientes_NoRef Clientes1
        {
            get
            {
                return this.clientes1;
            }
            set
            {
                this.clientes1 = value;
            }
        }
    }
}
