/*
 * A serializable entity that links a version, an account, a concept and an optional client by
 * integer keys, and also holds object references to those related records that are kept in step
 * with the keys. Setting a reference runs a fixup that moves this object out of the old record's
 * MediosMag_CuentasFormato collection, into the new one's, and copies the new key. Setting a key
 * that no longer matches the current reference clears that reference. Every change goes through
 * OnPropertyChanged, which marks the ChangeTracker Modified and raises PropertyChanged. While
 * IsDeserializing is set, the key checks and the fixups are skipped so members can be restored in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class MediosMag_CuentasFormato : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Has no matching reference, so the setter only compares, stores and notifies; assigning
        /// the same value raises nothing and leaves the tracker state alone.
        /// </summary>
        [DataMember]
        public int IdPrincipal
        {
            get { return _idPrincipal; }
            set
            {
                if (_idPrincipal != value)
                {
                    _idPrincipal = value;
                    OnPropertyChanged("IdPrincipal");
                }
            }
        }
        private int _idPrincipal;
    
        [DataMember]
        public int IdVersion
        {
            get { return _idVersion; }
            set
            {
                if (_idVersion != value)
                {
                    if (!IsDeserializing)
                    {
                        // A key that disagrees with the loaded reference means the reference is
                        // stale. For example, with MediosMag_Versiones.IdVersion 5, setting
                        // IdVersion to 7 clears the reference so the two cannot point at different
                        // versions.
                        if (MediosMag_Versiones != null && MediosMag_Versiones.IdVersion != value)
                        {
                            // Clearing runs FixupMediosMag_Versiones, which removes this object
                            // from the old version's collection but does not touch IdVersion when
                            // the new reference is null, so the assignment below still takes
                            // effect.
                            MediosMag_Versiones = null;
                        }
                    }
                    _idVersion = value;
                    OnPropertyChanged("IdVersion");
                }
            }
        }
        private int _idVersion;
    
        [DataMember]
        public int IdCuenta
        {
            get { return _idCuenta; }
            set
            {
                if (_idCuenta != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdVersion: a mismatching key drops the Cuentas reference
                        // and, through FixupCuentas, detaches this object from that account's
                        // collection.
                        if (Cuentas != null && Cuentas.IdCuenta != value)
                        {
                            Cuentas = null;
                        }
                    }
                    _idCuenta = value;
                    OnPropertyChanged("IdCuenta");
                }
            }
        }
        private int _idCuenta;
    
        [DataMember]
        public int IdConcepto
        {
            get { return _idConcepto; }
            set
            {
                if (_idConcepto != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdVersion, applied to the concept reference.
                        if (MediosMag_Conceptos != null && MediosMag_Conceptos.IdConcepto != value)
                        {
                            MediosMag_Conceptos = null;
                        }
                    }
                    _idConcepto = value;
                    OnPropertyChanged("IdConcepto");
                }
            }
        }
        private int _idConcepto;
    
        [DataMember]
        public bool EsSistema
        {
            get { return _esSistema; }
            set
            {
                if (_esSistema != value)
                {
                    _esSistema = value;
                    OnPropertyChanged("EsSistema");
                }
            }
        }
        private bool _esSistema;
    
        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;
    
        [DataMember]
        public int NumCol
        {
            get { return _numCol; }
            set
            {
                if (_numCol != value)
                {
                    _numCol = value;
                    OnPropertyChanged("NumCol");
                }
            }
        }
        private int _numCol;
    
        [DataMember]
        public Nullable<int> IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clearing Clientes here re-enters this setter through FixupClientes,
                        // which writes null first. The assignment below then overwrites it, so
                        // listeners see IdCliente change twice, for example 5 to null and then
                        // null to 7.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private Nullable<int> _idCliente;
    
        /// <summary>
        /// Like IdConPag below, this has no matching reference in this class, so no link is cleared
        /// when it changes.
        /// </summary>
        [DataMember]
        public short IdAgrupMM
        {
            get { return _idAgrupMM; }
            set
            {
                if (_idAgrupMM != value)
                {
                    _idAgrupMM = value;
                    OnPropertyChanged("IdAgrupMM");
                }
            }
        }
        private short _idAgrupMM;
    
        [DataMember]
        public Nullable<int> IdConPag
        {
            get { return _idConPag; }
            set
            {
                if (_idConPag != value)
                {
                    _idConPag = value;
                    OnPropertyChanged("IdConPag");
                }
            }
        }
        private Nullable<int> _idConPag;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                // The comparison is by reference, so assigning a distinct object with the same key
                // still detaches from the old one and re-attaches. The previous value is captured
                // before the field changes so the fixup can remove this object from it.
                if (!ReferenceEquals(_clientes, value))
                {
                    var previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;
    
        [DataMember]
        public Cuentas Cuentas
        {
            get { return _cuentas; }
            set
            {
                if (!ReferenceEquals(_cuentas, value))
                {
                    var previousValue = _cuentas;
                    _cuentas = value;
                    FixupCuentas(previousValue);
                    OnPropertyChanged("Cuentas");
                }
            }
        }
        private Cuentas _cuentas;
    
        [DataMember]
        public MediosMag_Conceptos MediosMag_Conceptos
        {
            get { return _mediosMag_Conceptos; }
            set
            {
                if (!ReferenceEquals(_mediosMag_Conceptos, value))
                {
                    var previousValue = _mediosMag_Conceptos;
                    _mediosMag_Conceptos = value;
                    FixupMediosMag_Conceptos(previousValue);
                    OnPropertyChanged("MediosMag_Conceptos");
                }
            }
        }
        private MediosMag_Conceptos _mediosMag_Conceptos;
    
        [DataMember]
        public MediosMag_Versiones MediosMag_Versiones
        {
            get { return _mediosMag_Versiones; }
            set
            {
                if (!ReferenceEquals(_mediosMag_Versiones, value))
                {
                    var previousValue = _mediosMag_Versiones;
                    _mediosMag_Versiones = value;
                    FixupMediosMag_Versiones(previousValue);
                    OnPropertyChanged("MediosMag_Versiones");
                }
            }
        }
        private MediosMag_Versiones _mediosMag_Versiones;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Added and Deleted states are kept as they are, so editing a new or removed entity does
        /// not turn it into a plain modification. Every other state becomes Modified, even when no
        /// handler is attached.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if(ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so code must treat the object as INotifyPropertyChanged to
        /// subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region ObjectState Members
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily, so the getter never returns null. Assigning null only discards the
            // current tracker, and the next read builds a fresh one.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Set only by the two serialization callbacks below. It brackets the period in which
        /// DataMember values are written straight into the properties.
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
            // Turned on only after every member has been restored, so rebuilding the object does
            // not count as user edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Association Fixup
    
        /// <summary>
        /// All calls in this class use the default skipKeys, so clearing the client also sets
        /// IdCliente to null. The Contains check keeps Remove from running when this object is not
        /// in the old collection.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.MediosMag_CuentasFormato.Contains(this))
            {
                previousValue.MediosMag_CuentasFormato.Remove(this);
            }

            if (Clientes != null)
            {
                Clientes.MediosMag_CuentasFormato.Add(this);
                // Copying the key re-enters the IdCliente setter. Because the reference now
                // carries the same key, that setter keeps the reference instead of clearing it.
                IdCliente = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente = null;
            }
        }
    
        /// <summary>
        /// Unlike FixupClientes, there is no branch for a null reference. Clearing Cuentas leaves
        /// the non-nullable IdCuenta at its last value.
        /// </summary>
        private void FixupCuentas(Cuentas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.MediosMag_CuentasFormato.Contains(this))
            {
                previousValue.MediosMag_CuentasFormato.Remove(this);
            }

            if (Cuentas != null)
            {
                Cuentas.MediosMag_CuentasFormato.Add(this);
                IdCuenta = Cuentas.IdCuenta;
            }
        }
    
        /// <summary>
        /// Follows FixupCuentas: it detaches from the previous concept, attaches to the new one and
        /// copies its IdConcepto. A null concept leaves the key unchanged.
        /// </summary>
        private void FixupMediosMag_Conceptos(MediosMag_Conceptos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.MediosMag_CuentasFormato.Contains(this))
            {
                previousValue.MediosMag_CuentasFormato.Remove(this);
            }

            if (MediosMag_Conceptos != null)
            {
                MediosMag_Conceptos.MediosMag_CuentasFormato.Add(this);
                IdConcepto = MediosMag_Conceptos.IdConcepto;
            }
        }
    
        /// <summary>
        /// Follows FixupCuentas for the version link. The copied IdVersion matches the new
        /// reference, so the IdVersion setter does not clear it again.
        /// </summary>
        private void FixupMediosMag_Versiones(MediosMag_Versiones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.MediosMag_CuentasFormato.Contains(this))
            {
                previousValue.MediosMag_CuentasFormato.Remove(this);
            }

            if (MediosMag_Versiones != null)
            {
                MediosMag_Versiones.MediosMag_CuentasFormato.Add(this);
                IdVersion = MediosMag_Versiones.IdVersion;
            }
        }
        #endregion

        #endregion
    }
}
