/*
 * Two classes describe one evolution entry in a client's clinical history. The first is a
 * self-tracking entity: it serializes as a data contract, raises property-change notifications,
 * and moves its ChangeTracker state to Modified whenever a value changes. While tracking is
 * enabled, it keeps each foreign key in step with its navigation reference. Setting a reference
 * calls a SetParent helper, which links the entry to the new parent and copies that parent's key.
 * Setting a key to a value that differs from the attached parent's key drops that reference. The
 * NoRef class carries the same data as plain properties, with no tracking or notification.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    
    [DataContractAttribute(IsReference=true)]
    public partial class Clientes_Historia_Clinica_Evolucion : IObjectWithEstate, INotifyPropertyChanged
    {

        
        private int idEvolucion;

        private System.DateTime fechaEvolucion;

        private int idHistoriaClinica;

        private string observacion;

        /// <summary>
        /// Null means no client is linked; SetParentClientes writes null here when the Clientes
        /// reference is cleared.
        /// </summary>
        private System.Nullable<int> idCliente1;

        private Clientes_Historia_Clinica clientesHistoriaClinica;

        private Clientes clientes;
        [DataMemberAttribute()]
        public int IdEvolucion
        {
            get
            {
                return this.idEvolucion;
            }
            set
            {
                // Assigning the same value returns early, so no notification is raised and a
                // tracked entry is not marked Modified.
                if ((this.idEvolucion != value))
                {
                    this.idEvolucion = value;
                    this.OnPropertyChanged("IdEvolucion");
                }
            }
        }

        [DataMemberAttribute()]
        public System.DateTime FechaEvolucion
        {
            get
            {
                return this.fechaEvolucion;
            }
            set
            {
                if ((this.fechaEvolucion != value))
                {
                    this.fechaEvolucion = value;
                    this.OnPropertyChanged("FechaEvolucion");
                }
            }
        }

        [DataMemberAttribute()]
        public int IdHistoriaClinica
        {
            get
            {
                return this.idHistoriaClinica;
            }
            set
            {
                if ((this.idHistoriaClinica != value))
                {
                    // When tracking is on and the attached parent's key differs from the new
                    // value, the reference is cleared through its setter. That removes this entry
                    // from the old parent's collection. Example: parent key 5, value 7 gives a
                    // null parent and a key of 7.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.Clientes_Historia_Clinica != null)))
                    {
                        if ((this.Clientes_Historia_Clinica.IdHistoriaClinica != value))
                        {
                            this.Clientes_Historia_Clinica = null;
                        }
                    }
                    this.idHistoriaClinica = value;
                    this.OnPropertyChanged("IdHistoriaClinica");
                }
            }
        }

        [DataMemberAttribute()]
        public string Observacion
        {
            get
            {
                return this.observacion;
            }
            set
            {
                // For strings, != compares text, so assigning an equal but separate string is
                // treated as no change.
                if ((this.observacion != value))
                {
                    this.observacion = value;
                    this.OnPropertyChanged("Observacion");
                }
            }
        }

        [DataMemberAttribute()]
        public System.Nullable<int> IdCliente1
        {
            get
            {
                return this.idCliente1;
            }
            set
            {
                if ((this.idCliente1 != value))
                {
                    // Clearing Clientes runs SetParentClientes, which sets this key to null
                    // through this same setter before the assignment below runs. Example: key 5
                    // with attached client 5, set to 7. The key passes through null, with its own
                    // change notification, and ends at 7.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.Clientes != null)))
                    {
                        // This compares int with int? through a lifted comparison, so a null value
                        // always counts as different and detaches the client.
                        if ((Clientes.IdCliente != value))
                        {
                            this.Clientes = null;
                        }
                    }
                    this.idCliente1 = value;
                    this.OnPropertyChanged("IdCliente1");
                }
            }
        }

        [DataMemberAttribute()]
        public Clientes_Historia_Clinica Clientes_Historia_Clinica
        {
            get
            {
                return this.clientesHistoriaClinica;
            }
            set
            {
                if ((this.clientesHistoriaClinica != value))
                {
                    // The old parent is kept so SetParentClientes_Historia_Clinica can remove this
                    // entry from its collection after the field already holds the new one.
                    Clientes_Historia_Clinica previousValue = this.clientesHistoriaClinica;
                    this.clientesHistoriaClinica = value;
                    this.SetParentClientes_Historia_Clinica(previousValue);
                    this.OnPropertyChanged("Clientes_Historia_Clinica");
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
                    Clientes previousValue = this.clientes;
                    this.clientes = value;
                    this.SetParentClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted states are left as they are. Any other state, including Unchanged,
            // becomes Modified on the first real change.
            if ((this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Every caller in this class passes the property name explicitly, so the
            // CallerMemberName default is not relied on here.
            if ((this.propertyChanged != null))
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// The interface event is implemented explicitly and forwards to the private event.
        /// Handlers can only subscribe through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler propertyChanged;

        
        private ObjectChangeTracker changeTracker;
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so this getter never returns null. Assigning null
            // only makes the next read create a fresh tracker with default settings.
            get
            {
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
        
        private bool isDeserializing;

        /// <summary>
        /// This flag is true only between the OnDeserializing and OnDeserialized callbacks of a
        /// data-contract deserialization.
        /// </summary>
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
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on after deserialization completes, once the fields are restored.
        /// Earlier reference assignments therefore do not update parent collections or keys.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This does nothing unless tracking is enabled. The Contains check means an entry absent
        /// from the old parent's collection is skipped rather than removed.
        /// </summary>
        private void SetParentClientes_Historia_Clinica(Clientes_Historia_Clinica previousValue)
        {
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if ((previousValue != null))
                {
                    if (previousValue.Clientes_Historia_Clinica_Evolucion.Contains(this))
                    {
                        previousValue.Clientes_Historia_Clinica_Evolucion.Remove(this);
                    }
                }
                if ((Clientes_Historia_Clinica != null))
                {
                    Clientes_Historia_Clinica.Clientes_Historia_Clinica_Evolucion.Add(this);
                    // The key is copied through its setter. Because it now matches the new
                    // parent's key, the setter's mismatch check does not clear the reference
                    // again.
                    this.IdHistoriaClinica = Clientes_Historia_Clinica.IdHistoriaClinica;
                }
            }
        }

        /// <summary>
        /// Unlike the history-parent helper, this only syncs IdCliente1 and touches no client
        /// collection. The only call in this class uses the default skipKeys of false, so clearing
        /// the reference always nulls the key.
        /// </summary>
        private void SetParentClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (Clientes != null)
                {
                    this.IdCliente1 = Clientes.IdCliente;
                }
                else
                {
                    if (!skipKeys)
                    {
                        this.IdCliente1 = null;
                    }
                }
            }
        }
    }

    public partial class Clientes_Historia_Clinica_Evolucion_NoRef
    {
        
        /// <summary>
        /// This class holds the same fields as the tracked entity. Its setters assign directly,
        /// with no equality check, notification, change tracking or key-to-reference syncing.
        /// </summary>
        private int idEvolucion;

        private System.DateTime fechaEvolucion;

        private int idHistoriaClinica;

        private string observacion;

        private System.Nullable<int> idCliente1;

        private Clientes_Historia_Clinica_NoRef clientesHistoriaClinica;

        private Clientes_NoRef clientes;

        public int IdEvolucion
        {
            get
            {
                return this.idEvolucion;
            }
            set
            {
                this.idEvolucion = value;
            }
        }

        public System.DateTime FechaEvolucion
        {
            get
            {
                return this.fechaEvolucion;
            }
            set
            {
                this.fechaEvolucion = value;
            }
        }

        public int IdHistoriaClinica
        {
            get
            {
                return this.idHistoriaClinica;
            }
            set
            {
                this.idHistoriaClinica = value;
            }
        }

        public string Observacion
        {
            get
            {
                return this.observacion;
            }
            set
            {
                this.observacion = value;
            }
        }

        public System.Nullable<int> IdCliente1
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

        /// <summary>
        /// The navigation properties are virtual and point to other NoRef types. Setting one leaves
        /// IdHistoriaClinica or IdCliente1 unchanged, so keys and references must be kept
        /// consistent by the caller.
        /// </summary>
        public virtual Clientes_Historia_Clinica_NoRef Clientes_Historia_Clinica
        {
            get
            {
                return this.clientesHistoriaClinica;
            }
            set
            {
                this.clientesHistoriaClinica = value;
            }
        }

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
    }
}
