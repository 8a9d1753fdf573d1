/*
 * Represents one reconciliation link between a bank statement movement and an accounting movement,
 * with an optional account, client, reference document and amount, as a serializable data contract
 * that raises property-change notifications. Each key and its related object are kept in step.
 * Setting a key that no longer matches the attached object detaches that object. Setting a related
 * object runs a fixup that moves this record from the old object's ConciliacionBanc_Cruces
 * collection to the new one and copies the new object's key. Every property setter except
 * ChangeTracker goes through OnPropertyChanged, which marks the tracker Modified. While
 * IsDeserializing is set, these key checks and fixups are skipped so incoming values are stored
 * exactly as they arrive.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// There are no comments for ConciliacionBanc_Cruces in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ConciliacionBanc_Cruces : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Key of the linked statement movement. It mirrors ConciliacionBanc_MovExtracto.IdMovExt
        /// whenever that object is attached.
        /// </summary>
        private int _statementMovementId;
        /// <summary>
        /// Key of the linked accounting movement. It mirrors ConciliacionBanc_MovContable.IdMovCont
        /// whenever that object is attached.
        /// </summary>
        private int _idMovCont;
        /// <summary>
        /// Optional account key. FixupCuentas resets it to null when Cuentas is cleared.
        /// </summary>
        private System.Nullable<int> _hIdCuenta;
        /// <summary>
        /// Optional client key. FixupClientes resets it to null when Clientes is cleared.
        /// </summary>
        private System.Nullable<int> _hIdCliente;
        private string _hDocReferencia;
        private System.Nullable<decimal> _hValor;
        private ConciliacionBanc_MovContable _conciliacionBancMovContable;
        private ConciliacionBanc_MovExtracto _conciliacionBancMovExtracto;
        private Cuentas _cuentas;
        private Clientes _clientes;
        /// <summary>
        /// Created lazily by the ChangeTracker getter, so it may be null until first read.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// No summary for this property since the property has no summary in the Entity Framework schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StatementMovementId
        {
            get
            {
                return this._statementMovementId;
            }
            set
            {
                // Assigning the value already held does nothing, so it neither notifies nor marks
                // the record Modified.
                if ((this._statementMovementId != value))
                {
                    // Outside deserialization, a key that differs from the attached statement
                    // movement's IdMovExt detaches that movement so key and object never disagree.
                    // For example, with IdMovExt 7 attached, setting 9 clears the navigation and
                    // then stores 9. Clearing the navigation does not change this int key.
                    if ((this.IsDeserializing == false))
                    {
                        ConciliacionBanc_MovExtracto _temp = this.ConciliacionBanc_MovExtracto;
                        if ((_temp != null))
                        {
                            if ((_temp.IdMovExt != value))
                            {
                                this.ConciliacionBanc_MovExtracto = null;
                            }
                        }
                    }
                    this._statementMovementId = value;
                    this.OnPropertyChanged("StatementMovementId");
                }
            }
        }
        
        /// <summary>
        /// No summary for this property since the property has no summary in the Entity Framework schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdMovCont
        {
            get
            {
                return this._idMovCont;
            }
            set
            {
                // Same rule as StatementMovementId. A new key that differs from the attached
                // accounting movement's IdMovCont detaches it before the key is stored.
                if ((this._idMovCont != value))
                {
                    if ((this.IsDeserializing == false))
                    {
                        ConciliacionBanc_MovContable _temp = this.ConciliacionBanc_MovContable;
                        if ((_temp != null))
                        {
                            if ((_temp.IdMovCont != value))
                            {
                                this.ConciliacionBanc_MovContable = null;
                            }
                        }
                    }
                    this._idMovCont = value;
                    this.OnPropertyChanged("IdMovCont");
                }
            }
        }
        
        /// <summary>
        /// No summary for this property since the property has no summary in the Entity Framework schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_IdCuenta
        {
            get
            {
                return this._hIdCuenta;
            }
            set
            {
                // Comparison is on Nullable values, so null to 5 counts as a change, and null to
                // null does not. Setting null while an account is attached detaches it, and
                // FixupCuentas then also assigns null to this key.
                if ((this._hIdCuenta != value))
                {
                    if ((this.IsDeserializing == false))
                    {
                        Cuentas _temp = this.Cuentas;
                        if ((_temp != null))
                        {
                            if ((_temp.IdCuenta != value))
                            {
                                this.Cuentas = null;
                            }
                        }
                    }
                    this._hIdCuenta = value;
                    this.OnPropertyChanged("H_IdCuenta");
                }
            }
        }
        
        /// <summary>
        /// No summary for this property since the property has no summary in the Entity Framework schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_IdCliente
        {
            get
            {
                return this._hIdCliente;
            }
            set
            {
                // Same as H_IdCuenta. A client whose IdCliente differs from the new key is
                // detached first.
                if ((this._hIdCliente != value))
                {
                    if ((this.IsDeserializing == false))
                    {
                        Clientes _temp = this.Clientes;
                        if ((_temp != null))
                        {
                            if ((_temp.IdCliente != value))
                            {
                                this.Clientes = null;
                            }
                        }
                    }
                    this._hIdCliente = value;
                    this.OnPropertyChanged("H_IdCliente");
                }
            }
        }
        
        /// <summary>
        /// No summary for this property since the property has no summary in the Entity Framework schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string H_DocReferencia
        {
            get
            {
                return this._hDocReferencia;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // notification. This field has no related object to keep in step.
                if ((this._hDocReferencia != value))
                {
                    this._hDocReferencia = value;
                    this.OnPropertyChanged("H_DocReferencia");
                }
            }
        }
        
        /// <summary>
        /// No summary for this property since the property has no summary in the Entity Framework schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Valor
        {
            get
            {
                return this._hValor;
            }
            set
            {
                // Plain stored amount with no related object. Only a different Nullable value
                // notifies.
                if ((this._hValor != value))
                {
                    this._hValor = value;
                    this.OnPropertyChanged("H_Valor");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ConciliacionBanc_MovContable in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ConciliacionBanc_MovContable ConciliacionBanc_MovContable
        {
            get
            {
                return this._conciliacionBancMovContable;
            }
            set
            {
                if ((this._conciliacionBancMovContable != value))
                {
                    // The old value is kept so the fixup can remove this record from its
                    // collection. The field is assigned before the fixup because the fixup reads
                    // the new value back through the property.
                    ConciliacionBanc_MovContable previousValue = this._conciliacionBancMovContable;
                    this._conciliacionBancMovContable = value;
                    this.FixupConciliacionBanc_MovContable(previousValue);
                    this.OnPropertyChanged("ConciliacionBanc_MovContable");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for ConciliacionBanc_MovExtracto in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ConciliacionBanc_MovExtracto ConciliacionBanc_MovExtracto
        {
            get
            {
                return this._conciliacionBancMovExtracto;
            }
            set
            {
                if ((this._conciliacionBancMovExtracto != value))
                {
                    // Same pattern as ConciliacionBanc_MovContable. The fixup later copies
                    // IdMovExt into StatementMovementId.
                    ConciliacionBanc_MovExtracto previousValue = this._conciliacionBancMovExtracto;
                    this._conciliacionBancMovExtracto = value;
                    this.FixupConciliacionBanc_MovExtracto(previousValue);
                    this.OnPropertyChanged("ConciliacionBanc_MovExtracto");
                }
            }
        }
        
        /// <summary>
        /// No summary for this property since the property has no summary in the Entity Framework schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Cuentas Cuentas
        {
            get
            {
                return this._cuentas;
            }
            set
            {
                if ((this._cuentas != value))
                {
                    // The fixup also resets H_IdCuenta to null if the new value is null.
                    Cuentas previousValue = this._cuentas;
                    this._cuentas = value;
                    this.FixupCuentas(previousValue);
                    this.OnPropertyChanged("Cuentas");
                }
            }
        }
        
        /// <summary>
        /// No summary for this property since the property has no summary in the Entity Framework schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Clientes Clientes
        {
            get
            {
                return this._clientes;
            }
            set
            {
                if ((this._clientes != value))
                {
                    // The fixup also resets H_IdCliente to null if the new value is null.
                    Clientes previousValue = this._clientes;
                    this._clientes = value;
                    this.FixupClientes(previousValue);
                    this.OnPropertyChanged("Clientes");
                }
            }
        }
        
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // A record already marked Added or Deleted keeps that state on later edits. For
            // example, a new record stays Added however many properties change. Any other state
            // becomes Modified. The ChangeTracker getter guarantees a tracker exists here.
            if ((this.ChangeTracker.State != EntityStateLocal.Added))
            {
                if ((this.ChangeTracker.State != EntityStateLocal.Deleted))
                {
                    this.ChangeTracker.State = EntityStateLocal.Modified;
                }
            }
            // The handler is copied to a local so the null check and the call see the same
            // delegate.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so listeners can subscribe only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }
        
        private event PropertyChangedEventHandler _propertyChanged;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // When the tracker is missing, whether never set or set to null, a new one is
                // created and stored, so every read returns a non-null tracker.
                ObjectChangeTracker returnValue = this._changeTracker;
                if ((returnValue == null))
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
        
        /// <summary>
        /// Readable by derived types but set only by the two serialization callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before assigning members. While the flag is true, key
            // setters skip their mismatch checks and every fixup returns at once.
            this.IsDeserializing = true;
        }
        
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are assigned. It clears the flag so normal fixups resume,
            // then turns change tracking on for the received record.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        private void FixupConciliacionBanc_MovContable(ConciliacionBanc_MovContable previousValue)
        {
            // During deserialization the collections and keys arrive already populated, so nothing
            // is adjusted.
            if ((this.IsDeserializing == true))
            {
                return;
            }
            if ((previousValue != null))
            {
                // Removal happens only when the old movement still lists this record.
                if ((previousValue.ConciliacionBanc_Cruces.Contains(this) == true))
                {
                    previousValue.ConciliacionBanc_Cruces.Remove(this);
                }
            }
            if ((this.ConciliacionBanc_MovContable != null))
            {
                // The record is added to the new movement's collection before the key is copied.
                // Copying through the IdMovCont setter finds a matching IdMovCont, so the
                // navigation is not cleared again.
                this.ConciliacionBanc_MovContable.ConciliacionBanc_Cruces.Add(this);
                this.IdMovCont = this.ConciliacionBanc_MovContable.IdMovCont;
            }
        }
        
        private void FixupConciliacionBanc_MovExtracto(ConciliacionBanc_MovExtracto previousValue)
        {
            if ((this.IsDeserializing == true))
            {
                return;
            }
            if ((previousValue != null))
            {
                if ((previousValue.ConciliacionBanc_Cruces.Contains(this) == true))
                {
                    previousValue.ConciliacionBanc_Cruces.Remove(this);
                }
            }
            if ((this.ConciliacionBanc_MovExtracto != null))
            {
                this.ConciliacionBanc_MovExtracto.ConciliacionBanc_Cruces.Add(this);
                // The StatementMovementId setter sees that the attached movement has the same
                // IdMovExt, so the assignment does not detach it.
                this.StatementMovementId = this.ConciliacionBanc_MovExtracto.IdMovExt;
            }
        }
        
        /// <summary>
        /// When skipKeys is true, clearing Cuentas leaves H_IdCuenta unchanged. Otherwise the key
        /// is reset to null.
        /// </summary>
        private void FixupCuentas(Cuentas previousValue, bool skipKeys = false)
        {
            if ((this.IsDeserializing == true))
            {
                return;
            }
            if ((previousValue != null))
            {
                if ((previousValue.ConciliacionBanc_Cruces.Contains(this) == true))
                {
                    previousValue.ConciliacionBanc_Cruces.Remove(this);
                }
            }
            if ((this.Cuentas != null))
            {
                this.Cuentas.ConciliacionBanc_Cruces.Add(this);
                // Copies the account's key. The setter then finds it equal to Cuentas.IdCuenta, so
                // the account stays attached.
                this.H_IdCuenta = this.Cuentas.IdCuenta;
            }
            else if ((skipKeys == false))
            {
                // Unlike the two movement keys, which are non-nullable ints, this key is nulled
                // when the account is detached. The assignment runs through the H_IdCuenta setter
                // and raises its notification.
                this.H_IdCuenta = default(System.Nullable<int>);
            }
        }
        
        /// <summary>
        /// Mirrors FixupCuentas for the client link and H_IdCliente, including the skipKeys
        /// behaviour.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if ((this.IsDeserializing == true))
            {
                return;
            }
            if ((previousValue != null))
            {
                if ((previousValue.ConciliacionBanc_Cruces.Contains(this) == true))
                {
                    previousValue.ConciliacionBanc_Cruces.Remove(this);
                }
            }
            if ((this.Clientes != null))
            {
                this.Clientes.ConciliacionBanc_Cruces.Add(this);
                // Copies the client's key. The setter finds it equal to Clientes.IdCliente, so the
                // client is not detached.
                this.H_IdCliente = this.Clientes.IdCliente;
            }
            else if ((skipKeys == false))
            {
                // Detaching the client nulls H_IdCliente unless skipKeys is true.
                this.H_IdCliente = default(System.Nullable<int>);
            }
        }
    }
}
