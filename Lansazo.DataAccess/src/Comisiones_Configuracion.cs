/*
 * Defines a serializable commission configuration entity whose scalar setters, navigation setters
 * and fixup methods keep foreign keys, related-entity references and the related entities' back
 * collections consistent with each other. Every setter stores a value only when it differs and
 * then calls OnPropertyChanged, which marks the shared ChangeTracker as Modified unless it is
 * Added or Deleted, and then raises PropertyChanged. Assigning a navigation reference runs a fixup
 * that moves this object from the old parent's Comisiones_Configuracion collection to the new one
 * and copies the parent's key into the matching Id property. Assigning a key that no longer
 * matches the linked parent clears that reference. All of this cross-linking is suspended while
 * IsDeserializing is true, between the serializer's OnDeserializing and OnDeserialized callbacks.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    public partial class Comisiones_Configuracion: IObjectWithEstate, INotifyPropertyChanged
    {
        #region>0		Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public int IdComision
        {
            get { return _IdComision; }
            set
            {
                // Only a real change stores the value and notifies, so reassigning the same number
                // leaves the tracker state untouched.
                if(_IdComision != value)
                {
                    _IdComision = value;
                    OnPropertyChanged("IdComision");
                }
            }
        }
        private int _IdComision;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdClase
        {
            get { return _IdClase; }
            set
            {
                // Lifted comparison on the nullable: null against a number counts as a change, two
                // nulls do not.
                if(_IdClase != value)
                {
                    _IdClase = value;
                    OnPropertyChanged("IdClase");
                }
            }
        }
        private Nullable<int> _IdClase;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdAgrup1
        {
            get { return _IdAgrup1; }
            set
            {
                // Equals on the boxed nullables treats two nulls as equal and null against a
                // number as different, so only a real key change goes on to check the reference.
                if (!Equals(_IdAgrup1, value))
                {
                    // During deserialization the key and the reference arrive independently, so no
                    // cross-check is made and the reference is left as delivered.
                    if (!IsDeserializing)
                    {
                        if (Inventarios_Agrup1 != null)
                        {
                            // A linked group whose key differs from the new value would contradict
                            // it, so the reference is dropped; a matching key, as written by
                            // FixupInventarios_Agrup1 itself, keeps it.
                            if (value != Inventarios_Agrup1.IdAgrup1)
                            {
                                // This runs FixupInventarios_Agrup1, which removes this object
                                // from the old group's collection and, with skipKeys false,
                                // re-enters this setter with null while _IdAgrup1 still holds the
                                // old key, so the nested call stores null. Example: key 3 linked
                                // to group 3, assign 8; the reference is cleared, the key is
                                // briefly null, and the assignment below leaves it at 8.
                                Inventarios_Agrup1 = null;
                            }
                        }
                    }
                    // Has to come after the reference check; storing the key first would let the
                    // nested null written by the fixup become the final value.
                    _IdAgrup1 = value;
                    OnPropertyChanged("IdAgrup1");
                }
            }
        }
        private Nullable<int> _IdAgrup1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdInventario
        {
            get { return _IdInventario; }
            set
            {
                if (!Equals(_IdInventario, value))
                {
                    if (!IsDeserializing)
                    {
                        if (Inventarios != null)
                        {
                            // Same rule as IdAgrup1: a different key detaches the linked inventory
                            // through FixupInventarios, and the assignment below then restores the
                            // requested key over the null the fixup wrote.
                            if (value != Inventarios.IdInventario)
                            {
                                Inventarios = null;
                            }
                        }
                    }
                    _IdInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private Nullable<int> _IdInventario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdCliente
        {
            get { return _IdCliente; }
            set
            {
                if (!Equals(_IdCliente, value))
                {
                    if (!IsDeserializing)
                    {
                        if (Clientes != null)
                        {
                            // Same rule for the client: a mismatching key drops the reference,
                            // FixupClientes removes this object from that client's collection, and
                            // the new key is stored afterwards.
                            if (value != Clientes.IdCliente)
                            {
                                Clientes = null;
                            }
                        }
                    }
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private Nullable<int> _IdCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdCuenta
        {
            get { return _IdCuenta; }
            set
            {
                // Plain key with no navigation property in this class, so a change here never
                // touches any related entity.
                if(_IdCuenta != value)
                {
                    _IdCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private Nullable<int> _IdCuenta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdTipo
        {
            get { return _IdTipo; }
            set
            {
                if(_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private Nullable<int> _IdTipo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> BaseEntre
        {
            get { return _BaseEntre; }
            set
            {
                if(_BaseEntre != value)
                {
                    _BaseEntre = value;
                    OnPropertyChanged("BaseEntre");
                }
            }
        }
        private Nullable<decimal> _BaseEntre;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> BaseHasta
        {
            get { return _BaseHasta; }
            set
            {
                if(_BaseHasta != value)
                {
                    _BaseHasta = value;
                    OnPropertyChanged("BaseHasta");
                }
            }
        }
        private Nullable<decimal> _BaseHasta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public decimal PorcComision
        {
            // Non-nullable, so it reads 0 until assigned and cannot be cleared to null.
            get { return _PorcComision; }
            set
            {
                if(_PorcComision != value)
                {
                    _PorcComision = value;
                    OnPropertyChanged("PorcComision");
                }
            }
        }
        private decimal _PorcComision;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public decimal ValorComision
        {
            get { return _ValorComision; }
            set
            {
                if(_ValorComision != value)
                {
                    _ValorComision = value;
                    OnPropertyChanged("ValorComision");
                }
            }
        }
        private decimal _ValorComision;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public bool EsDetallar
        {
            // Non-nullable flag that reads false until assigned.
            get { return _EsDetallar; }
            set
            {
                if(_EsDetallar != value)
                {
                    _EsDetallar = value;
                    OnPropertyChanged("EsDetallar");
                }
            }
        }
        private bool _EsDetallar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdCliente2
        {
            get { return _IdCliente2; }
            set
            {
                // Unlike IdCliente, this key has no linked navigation here, so changing it never
                // touches Clientes or its collection.
                if(_IdCliente2 != value)
                {
                    _IdCliente2 = value;
                    OnPropertyChanged("IdCliente2");
                }
            }
        }
        private Nullable<int> _IdCliente2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public string IdPrefijo
        {
            get { return _IdPrefijo; }
            set
            {
                // String inequality compares text, so assigning an equal string from another
                // instance raises nothing, while null and an empty string count as different.
                if(_IdPrefijo != value)
                {
                    _IdPrefijo = value;
                    OnPropertyChanged("IdPrefijo");
                }
            }
        }
        private string _IdPrefijo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdSucursal
        {
            get { return _IdSucursal; }
            set
            {
                if(_IdSucursal != value)
                {
                    _IdSucursal = value;
                    OnPropertyChanged("IdSucursal");
                }
            }
        }
        private Nullable<int> _IdSucursal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public bool EsEspecial
        {
            get { return _EsEspecial; }
            set
            {
                if(_EsEspecial != value)
                {
                    _EsEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _EsEspecial;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdTipoVend
        {
            get { return _IdTipoVend; }
            set
            {
                if(_IdTipoVend != value)
                {
                    _IdTipoVend = value;
                    OnPropertyChanged("IdTipoVend");
                }
            }
        }
        private Nullable<int> _IdTipoVend;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nullable<int> IdItem
        {
            get { return _IdItem; }
            set
            {
                if (!Equals(_IdItem, value))
                {
                    if (!IsDeserializing)
                    {
                        if (Nomina_Items != null)
                        {
                            // Same rule for the payroll item: a mismatching key drops Nomina_Items
                            // through FixupNomina_Items before the new key is stored.
                            if (value != Nomina_Items.IdItem)
                            {
                                Nomina_Items = null;
                            }
                        }
                    }
                    _IdItem = value;
                    OnPropertyChanged("IdItem");
                }
            }
        }
        private Nullable<int> _IdItem;

        #endregion
        #region>1		Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Inventarios_Agrup1 Inventarios_Agrup1
        {
            get { return _Inventarios_Agrup1; }
            set
            {
                // Reassigning the same instance does nothing, so no fixup and no notification.
                if (!Equals(_Inventarios_Agrup1, value))
                {
                    // Kept so the fixup can take this object out of the old parent's collection.
                    var previousValue = _Inventarios_Agrup1;
                    _Inventarios_Agrup1 = value;
                    // The field is written before the fixup because the fixup reads the property
                    // to find the new parent and its key; the notification comes last, after the
                    // key has been synchronised.
                    FixupInventarios_Agrup1(previousValue);
                    OnPropertyChanged("Inventarios_Agrup1");
                }
            }
        }
        private Inventarios_Agrup1 _Inventarios_Agrup1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Clientes Clientes
        {
            get { return _Clientes; }
            set
            {
                if (!Equals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    _Clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _Clientes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Inventarios Inventarios
        {
            get { return _Inventarios; }
            set
            {
                if (!Equals(_Inventarios, value))
                {
                    var previousValue = _Inventarios;
                    _Inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _Inventarios;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public Nomina_Items Nomina_Items
        {
            get { return _Nomina_Items; }
            set
            {
                if (!Equals(_Nomina_Items, value))
                {
                    var previousValue = _Nomina_Items;
                    _Nomina_Items = value;
                    FixupNomina_Items(previousValue);
                    OnPropertyChanged("Nomina_Items");
                }
            }
        }
        private Nomina_Items _Nomina_Items;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        public TrackableCollection<Comisiones_ConfiguracionDet> Comisiones_ConfiguracionDet
        {
            get
            {
                // Created on first read and subscribed at once, so detail items added through the
                // getter are back-linked to this entity.
                if (_Comisiones_ConfiguracionDet == null)
                {
                    _Comisiones_ConfiguracionDet = new TrackableCollection<Comisiones_ConfiguracionDet>();
                    _Comisiones_ConfiguracionDet.CollectionChanged += FixupComisiones_ConfiguracionDet;
                }
                return _Comisiones_ConfiguracionDet;
            }
            set
            {
                if (!Equals(_Comisiones_ConfiguracionDet, value))
                {
                    if (_Comisiones_ConfiguracionDet != null)
                    {
                        // Unsubscribes from the replaced collection so its later changes no longer
                        // rewrite back references to this entity.
                        _Comisiones_ConfiguracionDet.CollectionChanged -= FixupComisiones_ConfiguracionDet;
                    }
                    _Comisiones_ConfiguracionDet = value;
                    if (_Comisiones_ConfiguracionDet != null)
                    {
                        // Only changes made after this point reach the fixup; items already in the
                        // assigned collection are not back-linked here.
                        _Comisiones_ConfiguracionDet.CollectionChanged += FixupComisiones_ConfiguracionDet;
                    }
                    OnPropertyChanged("Comisiones_ConfiguracionDet");
                }
            }
        }
        private TrackableCollection<Comisiones_ConfiguracionDet> _Comisiones_ConfiguracionDet;
        #endregion

        #region>1.2		PropertyChanged
    
        /// <summary>
        /// All callers in this class pass the name explicitly; the CallerMemberName default applies
        /// only to calls made from inside a property without an argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept because they already say what has to be persisted; any
            // other state becomes Modified. Example: a new row in Added stays Added when
            // PorcComision is set.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The tracker state is updated even when nobody listens, so the early return only
            // skips the event.
            if (_PropertyChanged == null)
            {
                return;
            }
            _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference; the private event below holds them.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _PropertyChanged;

        #endregion

        #region>1.3		ChangeTracker
        /// <summary>
        /// Initialize the ChangeTracker
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first use, so OnPropertyChanged can always write a state; assigning
                // null just makes the next read create a fresh tracker.
                if (_ChangeTracker == null)
                {
                    _ChangeTracker = new ObjectChangeTracker();
                }
                return _ChangeTracker;
            }
            set { _ChangeTracker = value; }
        }
        private ObjectChangeTracker _ChangeTracker;

        /// <summary>
        /// Read by the key setters and every fixup to skip cross-linking while the serializer fills
        /// in members in its own order.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Called by the data contract serializer before any member is set, so setters and
            // fixups that run during population do not rewire references.
            IsDeserializing = true;
        }
 
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once the whole object is populated, so later assignments resume normal
            // fixups.
            IsDeserializing = false;
            // Tracking is switched on for the received object only after its members have been
            // filled in.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region>3.1		FixupInventarios
        /// <summary>
        /// Fixup method for the related entity of 'Inventarios'.
        /// </summary>
        /// <param name="previousValue">The previously related instance.</param>
        /// <param name="skipKeys">Indicates whether the foreign key is left unchanged when no entity is related.</param>
        private void FixupInventarios(Inventarios previousValue, bool skipKeys = false) 
        {
            // Skipped during deserialization because the parent's collection is delivered by the
            // serializer itself.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means a parent that never held this object is left alone.
            if (previousValue != null && previousValue.Comisiones_Configuracion.Contains(this))
            {
                previousValue.Comisiones_Configuracion.Remove(this);
            }
            if (Inventarios != null)
            {
                // Registers this object with the new parent and copies the parent's key; the
                // IdInventario setter then sees a matching value and keeps the reference.
                Inventarios.Comisiones_Configuracion.Add(this);
                IdInventario = Inventarios.IdInventario;
            }
            else if (!skipKeys)
            {
                // With no parent the key is cleared to match; skipKeys would keep it, but no call
                // in this class passes true.
                IdInventario = null;
            }
        }
        #endregion
        
        #region>3.1		FixupClientes
        /// <summary>
        /// Fixup method for the related entity of 'Clientes'.
        /// </summary>
        /// <param name="previousValue">The previously related instance.</param>
        /// <param name="skipKeys">Indicates whether the foreign key is left unchanged when no entity is related.</param>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false) 
        {
            // Same flow as FixupInventarios, applied to the client reference and IdCliente.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Comisiones_Configuracion.Contains(this))
            {
                previousValue.Comisiones_Configuracion.Remove(this);
            }
            if (Clientes != null)
            {
                Clientes.Comisiones_Configuracion.Add(this);
                // The copied key equals Clientes.IdCliente, so the IdCliente setter keeps the
                // reference it was just given.
                IdCliente = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente = null;
            }
        }
        #endregion
        
        #region>3.1		FixupNomina_Items
        /// <summary>
        /// Fixup method for the related entity of 'Nomina_Items'.
        /// </summary>
        /// <param name="previousValue">The previously related instance.</param>
        /// <param name="skipKeys">Indicates whether the foreign key is left unchanged when no entity is related.</param>
        private void FixupNomina_Items(Nomina_Items previousValue, bool skipKeys = false) 
        {
            // Same flow as FixupInventarios, applied to the payroll item reference and IdItem.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Comisiones_Configuracion.Contains(this))
            {
                previousValue.Comisiones_Configuracion.Remove(this);
            }
            if (Nomina_Items != null)
            {
                Nomina_Items.Comisiones_Configuracion.Add(this);
                // Copying the key after adding to the collection keeps the reference, since the
                // IdItem setter finds the values equal.
                IdItem = Nomina_Items.IdItem;
            }
            else if (!skipKeys)
            {
                IdItem = null;
            }
        }
        #endregion
        
        #region>3.2		FixupInventarios_Agrup1
        /// <summary>
        /// Fixup method for the related entity of 'Inventarios_Agrup1'.
        /// </summary>
        /// <param name="previousValue">The previously related instance.</param>
        /// <param name="skipKeys">Indicates whether the foreign key is left unchanged when no entity is related.</param>
        private void FixupInventarios_Agrup1(Inventarios_Agrup1 previousValue, bool skipKeys = false)
        {
            // Same flow as FixupInventarios, applied to the group reference and IdAgrup1.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Comisiones_Configuracion.Contains(this))
            {
                previousValue.Comisiones_Configuracion.Remove(this);
            }
            if (Inventarios_Agrup1 != null)
            {
                Inventarios_Agrup1.Comisiones_Configuracion.Add(this);
                // Runs after the group's collection is updated, so the IdAgrup1 setter finds the
                // key matching and does not clear the reference again.
                IdAgrup1 = Inventarios_Agrup1.IdAgrup1;
            }
            else if (!skipKeys)
            {
                IdAgrup1 = null;
            }
        }
        #endregion

        #region>3.3		FixupComisiones_ConfiguracionDet
        /// <summary>
        /// Keeps the back reference of added and removed detail items in sync with this entity.
        /// </summary>
        private void FixupComisiones_ConfiguracionDet(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The serializer restores both sides of the relationship itself, so back references
            // are not rewritten while it runs.
            if (IsDeserializing)
            {
                return;
            }
            // Every added detail item is pointed at this configuration, whichever way it entered
            // the collection.
            if (e.NewItems != null)
            {
                foreach (Comisiones_ConfiguracionDet item in (e.NewItems))
                {
                    item.Comisiones_Configuracion = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Comisiones_ConfiguracionDet item in (e.OldItems))
                {
                    // Only an item that still points here is cleared; an item already moved to
                    // another configuration keeps its new parent. Example: an item reassigned to
                    // configuration B and then removed from this collection still points to B.
                    if(ReferenceEquals(item.Comisiones_Configuracion, this))
                    {
                        // Clears the back reference so the removed detail no longer claims this
                        // configuration as its parent.
                        item.Comisiones_Configuracion = null;
                    }
                }
            }
        }
        #endregion
    }
}
