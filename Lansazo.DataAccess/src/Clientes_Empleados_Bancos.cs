/*
 * Holds one bank-account record tied to two parents, a Clientes_Empleados and a Clientes, and is
 * set up for DataContract serialization and change tracking. Each scalar setter stores a value
 * only when it differs from the current one, then calls OnPropertyChanged. That call marks the
 * tracker Modified unless the entity is Added or Deleted, and raises PropertyChanged. Assigning a
 * parent reference runs a fixup that moves this object between the parents'
 * Clientes_Empleados_Bancos collections and copies the parent's key into the matching foreign-key
 * property. While IsDeserializing is true, setters skip detaching parents and the fixups return
 * early, so members can arrive in any order.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so a parent reached from several
    /// children, or from its own collection back to this object, is written once and not followed
    /// in a loop.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Clientes_Empleados_Bancos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region ModelFields
        #region FieldsModel
        
        private int IdAutoField;
        
        private int IdClienteField;
        
        private short BancoTipoCuentaField;
        
        private string BancoNumCuentaField;
        
        private int BancoIdClienteField;

        private Clientes_Empleados Clientes_EmpleadosField;

        private Clientes ClientesField;
        #endregion
        #endregion
        public Clientes_Empleados_Bancos()
        {
        }

        [DataMember]
        public int IdAuto
        {
            get
            {
                return this.IdAutoField;
            }
            set
            {
                // Comparing first means writing the same value again, for example 5 over 5,
                // neither raises PropertyChanged nor marks the entity Modified.
                if ((this.IdAutoField != value))
                {
                    this.IdAutoField = value;
                    this.OnPropertyChanged("IdAuto");
                }
            }
        }

        [DataMember]
        public int IdCliente
        {
            get
            {
                return this.IdClienteField;
            }
            set
            {
                if ((this.IdClienteField != value))
                {
                    // Outside deserialization, a loaded Clientes_Empleados parent whose IdEmpresa
                    // differs from the new value is dropped. For example, parent IdEmpresa 7 and
                    // new value 9 set the reference to null, and its fixup then removes this
                    // object from that parent's collection.
                    if ((IsDeserializing == false))
                    {
                        if ((this.Clientes_Empleados != null))
                        {
                            if ((this.Clientes_Empleados.IdEmpresa != value))
                            {
                                this.Clientes_Empleados = null;
                            }
                        }
                    }
                    this.IdClienteField = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }

        [DataMember]
        public short BancoTipoCuenta
        {
            get
            {
                return this.BancoTipoCuentaField;
            }
            set
            {
                if ((this.BancoTipoCuentaField != value))
                {
                    this.BancoTipoCuentaField = value;
                    this.OnPropertyChanged("BancoTipoCuenta");
                }
            }
        }

        [DataMember]
        public string BancoNumCuenta
        {
            get
            {
                return this.BancoNumCuentaField;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string held in a
                // different instance counts as no change.
                if ((this.BancoNumCuentaField != value))
                {
                    this.BancoNumCuentaField = value;
                    this.OnPropertyChanged("BancoNumCuenta");
                }
            }
        }

        [DataMember]
        public int BancoIdCliente
        {
            get
            {
                return this.BancoIdClienteField;
            }
            set
            {
                if ((this.BancoIdClienteField != value))
                {
                    // Same rule against the Clientes parent: if Clientes.IdCliente is 3 and 4 is
                    // assigned, Clientes becomes null before the key is stored.
                    if ((IsDeserializing == false))
                    {
                        if ((this.Clientes != null))
                        {
                            if ((this.Clientes.IdCliente != value))
                            {
                                this.Clientes = null;
                            }
                        }
                    }
                    this.BancoIdClienteField = value;
                    this.OnPropertyChanged("BancoIdCliente");
                }
            }
        }

        [DataMember]
        public Clientes_Empleados Clientes_Empleados
        {
            get
            {
                return this.Clientes_EmpleadosField;
            }
            set
            {
                // The static Equals handles nulls, so null over null is no change, while any other
                // switch, including to or from null, goes through the fixup.
                if ((!Equals(this.Clientes_EmpleadosField, value)))
                {
                    // The old parent is kept because the fixup needs it to take this object out of
                    // that parent's collection.
                    Clientes_Empleados previousValue = this.Clientes_EmpleadosField;
                    this.Clientes_EmpleadosField = value;
                    this.FixupClientes_Empleados(previousValue);
                    this.OnPropertyChanged("Clientes_Empleados");
                }
            }
        }

        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return this.ClientesField;
            }
            set
            {
                if ((!Equals(this.ClientesField, value)))
                {
                    Clientes previousValue = this.ClientesField;
                    this.ClientesField = value;
                    this.FixupClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }
        #region ModelMethods
        #endregion
        #region INotifyPropertyChanged
        protected void OnPropertyChanged([CallerMemberName()] string propertyName = null)
        {
            // Any property write moves every other state to Modified, while Added and Deleted are
            // kept as they are; reading ChangeTracker here creates a tracker on the first write if
            // none exists.
            if ((ChangeTracker.State != EntityStateLocal.Added) && (ChangeTracker.State != EntityStateLocal.Deleted))
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface event: handlers attach only through an INotifyPropertyChanged
        /// reference and are stored in the private PropertyChanged delegate that OnPropertyChanged
        /// invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged = ((PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChanged, value)));
            }
            remove
            {
                this.PropertyChanged = ((PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChanged, value)));
            }
        }

        event PropertyChangedEventHandler PropertyChanged;
        #endregion
        // Change-Tracking model
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The getter creates a tracker lazily, so it returns an instance even after
                // construction, after a stream without one, or after null was assigned.
                if ((ChangeTrackerField == null))
                {
                    ChangeTrackerField = new ObjectChangeTracker();
                }
                return ChangeTrackerField;
            }
            set
            {
                ChangeTrackerField = value;
            }
        }

        private ObjectChangeTracker ChangeTrackerField;

        /// <summary>
        /// Set only by the two serialization callbacks below and read by the key setters and the
        /// fixups.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before it assigns members, so the stored values go in
            // unchanged without detaching parents or touching their collections.
            IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after every member has been filled in; the getter supplies
            // a tracker if the stream had none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        #region ParentItems
        /// <summary>
        /// Unlinks this object from the previous parent's collection, links it into the new
        /// parent's collection, and syncs IdCliente; null as the new parent only unlinks.
        /// </summary>
        private void FixupClientes_Empleados(Clientes_Empleados previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                // Removal happens only when the previous parent's collection actually holds this
                // object.
                if (previousValue.Clientes_Empleados_Bancos.Contains(this))
                {
                    previousValue.Clientes_Empleados_Bancos.Remove(this);
                }
            }
            if ((this.Clientes_Empleados != null))
            {
                this.Clientes_Empleados.Clientes_Empleados_Bancos.Add(this);
                // Copies the parent's IdCliente. Its setter compares against this same parent,
                // finds a match, and keeps the reference instead of clearing it.
                this.IdCliente = this.Clientes_Empleados.IdCliente;
            }
        }
        
        /// <summary>
        /// Same steps for the Clientes parent, with BancoIdCliente as the key that follows it.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if (previousValue.Clientes_Empleados_Bancos.Contains(this))
                {
                    previousValue.Clientes_Empleados_Bancos.Remove(this);
                }
            }
            if ((this.Clientes != null))
            {
                this.Clientes.Clientes_Empleados_Bancos.Add(this);
                // The setter compares Clientes.IdCliente with this same value, finds them equal
                // and keeps the reference; the copy also raises a BancoIdCliente change.
                this.BancoIdCliente = this.Clientes.IdCliente;
            }
        }
        #endregion
    }
}
