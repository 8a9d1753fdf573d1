/*
 * Holds one serializable row with three required integer keys, an optional contract key, an
 * optional short code and three optional decimal amounts, plus object references to the three
 * related entities those keys point to. Each setter acts only when the new value differs; it then
 * calls OnPropertyChanged, which moves the ChangeTracker to Changed unless it is Added or Deleted,
 * and raises PropertyChanged. Keys and references are kept in step in both directions. Setting an
 * id that no longer matches the attached entity clears that reference, and setting a reference
 * runs a Fixup method that moves this row between the related entities' Nomina_Retefuente
 * collections and copies the related id back. While DataContract deserialization runs, this
 * syncing is skipped, and afterwards the tracker is reset to Unchanged.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class Nomina_Retefuente : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Primary key value; unlike the other three ids it has no reference to keep in step.
        /// </summary>
        private int _IdReteFte;
        private int _IdEncab;
        private int _IdCliente;
        private int _IdItem;
        private int? _IdContrato;
        private short? _Operacion;
        private decimal? _Valor1;
        private decimal? _Valor2;
        private decimal? _Valor3;
        private Clientes _Clientes;
        private Nomina_Items _Nomina_Items;
        private Encabezados _Encabezados;
        /// <summary>
        /// Backing delegate for the private PropertyChanged event, changed only through the
        /// compare-exchange loops below.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created lazily by the ChangeTracker getter when first read.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; it suspends the
        /// key/reference syncing.
        /// </summary>
        private bool _isDeserializing;
        public Nomina_Retefuente()
        {
        }
        [DataMember()]
        public int IdReteFte
        {
            get
            {
                return this._IdReteFte;
            }
            set
            {
                // An equal value returns early, so re-assigning the current value neither raises
                // an event nor marks an Unchanged entity as Changed.
                if ((object.Equals(value, this._IdReteFte) == false))
                {
                    this._IdReteFte = value;
                    this.OnPropertyChanged("IdReteFte");
                }
            }
        }
        [DataMember()]
        public int IdEncab
        {
            get
            {
                return this._IdEncab;
            }
            set
            {
                if ((object.Equals(value, this._IdEncab) == false))
                {
                    // Skipped while deserializing, so restoring the id can never clear a reference
                    // that was restored earlier.
                    if (((this.IsDeserializing == false) && (this._Encabezados != null)))
                    {
                        // Example: the attached Encabezados has IdEncab 5 and value is 7, so the
                        // reference is dropped (detaching this row from that header's collection)
                        // before _IdEncab becomes 7.
                        if ((value != this.Encabezados.IdEncab))
                        {
                            // Assigned through the property, not the field, so FixupEncabezados
                            // runs and the old header's collection is updated.
                            this.Encabezados = null;
                        }
                    }
                    this._IdEncab = value;
                    this.OnPropertyChanged("IdEncab");
                }
            }
        }
        [DataMember()]
        public int IdCliente
        {
            get
            {
                return this._IdCliente;
            }
            set
            {
                if ((object.Equals(value, this._IdCliente) == false))
                {
                    if (((this.IsDeserializing == false) && (this._Clientes != null)))
                    {
                        // Same rule as IdEncab: an id that differs from the attached Clientes'
                        // IdCliente detaches that Clientes.
                        if ((value != this.Clientes.IdCliente))
                        {
                            this.Clientes = null;
                        }
                    }
                    this._IdCliente = value;
                    this.OnPropertyChanged("IdCliente");
                }
            }
        }
        [DataMember()]
        public int IdItem
        {
            get
            {
                return this._IdItem;
            }
            set
            {
                if ((object.Equals(value, this._IdItem) == false))
                {
                    if (((this.IsDeserializing == false) && (this._Nomina_Items != null)))
                    {
                        // Same rule for the Nomina_Items reference and its IdItem.
                        if ((value != this.Nomina_Items.IdItem))
                        {
                            this.Nomina_Items = null;
                        }
                    }
                    this._IdItem = value;
                    this.OnPropertyChanged("IdItem");
                }
            }
        }
        [DataMember()]
        public int? IdContrato
        {
            get
            {
                return this._IdContrato;
            }
            set
            {
                if ((object.Equals(value, this._IdContrato) == false))
                {
                    this._IdContrato = value;
                    this.OnPropertyChanged("IdContrato");
                }
            }
        }
        [DataMember()]
        public short? Operacion
        {
            get
            {
                return this._Operacion;
            }
            set
            {
                if ((object.Equals(value, this._Operacion) == false))
                {
                    this._Operacion = value;
                    this.OnPropertyChanged("Operacion");
                }
            }
        }
        /// <summary>
        /// object.Equals on decimal? treats null and null as equal, and 1.0m and 1.00m as equal, so
        /// either pair raises no event.
        /// </summary>
        [DataMember()]
        public decimal? Valor1
        {
            get
            {
                return this._Valor1;
            }
            set
            {
                if ((object.Equals(value, this._Valor1) == false))
                {
                    this._Valor1 = value;
                    this.OnPropertyChanged("Valor1");
                }
            }
        }
        [DataMember()]
        public decimal? Valor2
        {
            get
            {
                return this._Valor2;
            }
            set
            {
                if ((object.Equals(value, this._Valor2) == false))
                {
                    this._Valor2 = value;
                    this.OnPropertyChanged("Valor2");
                }
            }
        }
        [DataMember()]
        public decimal? Valor3
        {
            get
            {
                return this._Valor3;
            }
            set
            {
                if ((object.Equals(value, this._Valor3) == false))
                {
                    this._Valor3 = value;
                    this.OnPropertyChanged("Valor3");
                }
            }
        }
        [DataMember()]
        public Clientes Clientes
        {
            get
            {
                return this._Clientes;
            }
            set
            {
                if ((object.Equals(value, this._Clientes) == false))
                {
                    // The old reference is captured before it is overwritten so the fixup can
                    // remove this row from its collection.
                    Clientes previousValue = this._Clientes;
                    this._Clientes = value;
                    // The fixup runs before the event, so a new reference first raises IdCliente
                    // (via the id copy) and then Clientes, and listeners see the id already
                    // synced.
                    this.FixupClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }
        [DataMember()]
        public Nomina_Items Nomina_Items
        {
            get
            {
                return this._Nomina_Items;
            }
            set
            {
                if ((object.Equals(value, this._Nomina_Items) == false))
                {
                    Nomina_Items previousValue = this._Nomina_Items;
                    this._Nomina_Items = value;
                    this.FixupNomina_Items(previousValue);
                    this.OnPropertyChanged("Nomina_Items");
                }
            }
        }
        [DataMember()]
        public Encabezados Encabezados
        {
            get
            {
                return this._Encabezados;
            }
            set
            {
                if ((object.Equals(value, this._Encabezados) == false))
                {
                    Encabezados previousValue = this._Encabezados;
                    this._Encabezados = value;
                    this.FixupEncabezados(previousValue);
                    this.OnPropertyChanged("Encabezados");
                }
            }
        }
        /// <summary>
        /// Every caller in this class passes the property name explicitly; CallerMemberName only
        /// supplies a default.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName()] string propertyName = null)
        {
            // An entity marked Added or Deleted keeps that state; any other state, Unchanged
            // included, becomes Changed on the first real property change.
            if (((ChangeTracker.State != EntityStateLocal.Added) 
                        && (ChangeTracker.State != EntityStateLocal.Deleted)))
            {
                ChangeTracker.State = EntityStateLocal.Changed;
            }
            // The delegate is copied to a local first, so a concurrent unsubscribe between the
            // null check and the call cannot leave a null invocation.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if ((handler == null))
            {
                return;
            }
            handler(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Explicit interface implementation that forwards to the private event, so outside code
        /// can subscribe only through an INotifyPropertyChanged reference.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PropertyChanged += value;
            }
            remove
            {
                this.PropertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free add: combine with the current delegate and publish it only if the
                // field is still unchanged; otherwise retry with the value another thread wrote.
                PropertyChangedEventHandler combined = default(PropertyChangedEventHandler);
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    combined = (PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, previous);
                }
                while ((current != previous));
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove to take out the handler.
                PropertyChangedEventHandler remaining = default(PropertyChangedEventHandler);
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    remaining = (PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, remaining, previous);
                }
                while ((current != previous));
            }
        }
        /// <summary>
        /// Marked DataMember so the tracker is serialized with the entity; the getter recreates it
        /// whenever the field is null, so reads never return null, even after the setter is given
        /// null.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }
        /// <summary>
        /// The serializer calls this before it fills in members, so setters run during
        /// deserialization skip key/reference syncing.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Whatever state came with the serialized tracker is overwritten here, so a freshly
            // deserialized entity always starts as Unchanged.
            ChangeTracker.State = EntityStateLocal.Unchanged;
        }
        /// <summary>
        /// Returns at once while deserializing, so neither related collection is touched and the id
        /// is not copied back.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                // Removal is guarded by Contains, so a previous parent that no longer lists this
                // row is left as is.
                if (previousValue.Nomina_Retefuente.Contains(this))
                {
                    previousValue.Nomina_Retefuente.Remove(this);
                }
            }
            if ((this.Clientes != null))
            {
                // Example: moving from Clientes A (id 3) to B (id 9) removes the row from A's
                // list, adds it to B's and sets IdCliente from 3 to 9; the IdCliente setter then
                // finds 9 equals B's id and keeps the reference.
                this.Clientes.Nomina_Retefuente.Add(this);
                this.IdCliente = this.Clientes.IdCliente;
            }
        }
        /// <summary>
        /// Same detach-then-attach sequence as FixupClientes, for Nomina_Items and IdItem.
        /// </summary>
        private void FixupNomina_Items(Nomina_Items previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if (previousValue.Nomina_Retefuente.Contains(this))
                {
                    previousValue.Nomina_Retefuente.Remove(this);
                }
            }
            if ((this.Nomina_Items != null))
            {
                this.Nomina_Items.Nomina_Retefuente.Add(this);
                this.IdItem = this.Nomina_Items.IdItem;
            }
        }
        /// <summary>
        /// Same sequence for Encabezados; the IdEncab copy matches the new header, so the IdEncab
        /// setter keeps it.
        /// </summary>
        private void FixupEncabezados(Encabezados previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((previousValue != null))
            {
                if (previousValue.Nomina_Retefuente.Contains(this))
                {
                    previousValue.Nomina_Retefuente.Remove(this);
                }
            }
            if ((this.Encabezados != null))
            {
                this.Encabezados.Nomina_Retefuente.Add(this);
                this.IdEncab = this.Encabezados.IdEncab;
            }
        }
    }
}
