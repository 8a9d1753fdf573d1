/*
 * Holds one Clientes_Empleados row with change tracking and keeps its links to Clientes,
 * CentroCostos, Clientes_ArpTarifas, Clientes_Profesiones, Nomina_Tipos_Aportantes_Ugpp and
 * Clientes_Empleados_Bancos objects in step from both sides. Value setters skip equal values and
 * otherwise call OnPropertyChanged, which marks the tracker Modified unless the row is Added or
 * Deleted, then raises PropertyChanged. Each reference setter stores the new object and then runs
 * its Fixup method with the previous one, which detaches this row from the old object, attaches it
 * to the new one and, for five of the links, copies the new object's key into the matching Id
 * property. Five Id setters work the other way, dropping a linked object whose key no longer
 * matches. Every fixup does nothing between the serializer's OnDeserializing and OnDeserialized
 * callbacks.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Clientes_Empleados with its links. IsReference keeps one instance per row when
    /// it is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Clientes_Empleados : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key shared with the Clientes link: FixupClientes copies Clientes.IdCliente here, and
        /// this setter drops the link when a different key is written.
        /// </summary>
        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    // The mismatch check is skipped while deserializing because key and link are
                    // read one after the other, and the link may already be set before the key
                    // arrives.
                    if (!IsDeserializing)
                    {
                        // Example: the linked Clientes has IdCliente 10 and 12 is assigned, so
                        // Clientes becomes null, FixupClientes clears the old object's reference
                        // if it still points here, and only then is 12 stored.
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
        private int _idCliente;

        [DataMember]
        public int IdEmpresa
        {
            get { return _idEmpresa; }
            set
            {
                if (_idEmpresa != value)
                {
                    _idEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        private int _idEmpresa;

        /// <summary>
        /// Nullable != is lifted: null against 0 counts as a change, null against null does not.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCli_Eps
        {
            get { return _idCli_Eps; }
            set
            {
                if (_idCli_Eps != value)
                {
                    _idCli_Eps = value;
                    OnPropertyChanged("IdCli_Eps");
                }
            }
        }
        private Nullable<int> _idCli_Eps;

        [DataMember]
        public Nullable<int> IdCli_Pension
        {
            get { return _idCli_Pension; }
            set
            {
                if (_idCli_Pension != value)
                {
                    _idCli_Pension = value;
                    OnPropertyChanged("IdCli_Pension");
                }
            }
        }
        private Nullable<int> _idCli_Pension;

        [DataMember]
        public Nullable<int> IdCli_Arp
        {
            get { return _idCli_Arp; }
            set
            {
                if (_idCli_Arp != value)
                {
                    _idCli_Arp = value;
                    OnPropertyChanged("IdCli_Arp");
                }
            }
        }
        private Nullable<int> _idCli_Arp;

        [DataMember]
        public Nullable<int> IdCli_Caja
        {
            get { return _idCli_Caja; }
            set
            {
                if (_idCli_Caja != value)
                {
                    _idCli_Caja = value;
                    OnPropertyChanged("IdCli_Caja");
                }
            }
        }
        private Nullable<int> _idCli_Caja;

        [DataMember]
        public Nullable<int> IdCli_Cesantia
        {
            get { return _idCli_Cesantia; }
            set
            {
                if (_idCli_Cesantia != value)
                {
                    _idCli_Cesantia = value;
                    OnPropertyChanged("IdCli_Cesantia");
                }
            }
        }
        private Nullable<int> _idCli_Cesantia;

        [DataMember]
        public Nullable<int> IdCli_Sena
        {
            get { return _idCli_Sena; }
            set
            {
                if (_idCli_Sena != value)
                {
                    _idCli_Sena = value;
                    OnPropertyChanged("IdCli_Sena");
                }
            }
        }
        private Nullable<int> _idCli_Sena;

        [DataMember]
        public Nullable<int> IdCli_ICBF
        {
            get { return _idCli_ICBF; }
            set
            {
                if (_idCli_ICBF != value)
                {
                    _idCli_ICBF = value;
                    OnPropertyChanged("IdCli_ICBF");
                }
            }
        }
        private Nullable<int> _idCli_ICBF;

        [DataMember]
        public Nullable<int> IdCentroCosto
        {
            get { return _idCentroCosto; }
            set
            {
                if (_idCentroCosto != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same pattern as IdCliente: a new value that differs from the linked
                        // CentroCostos key drops that link before the value is stored.
                        if (CentroCostos != null && CentroCostos.IdCentroCosto != value)
                        {
                            CentroCostos = null;
                        }
                    }
                    _idCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        private Nullable<int> _idCentroCosto;

        [DataMember]
        public Nullable<int> IdArpTarifa
        {
            get { return _idArpTarifa; }
            set
            {
                if (_idArpTarifa != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clientes_ArpTarifas.IdTarifa is an int, so assigning null always differs
                        // and drops the link. Example: linked IdTarifa 5 and 7 assigned, the link
                        // is set to null, FixupClientes_ArpTarifas removes this row from row 5's
                        // collection, then 7 is stored.
                        if (Clientes_ArpTarifas != null && Clientes_ArpTarifas.IdTarifa != value)
                        {
                            Clientes_ArpTarifas = null;
                        }
                    }
                    // Written after the drop, so listeners get the Clientes_ArpTarifas notice
                    // before the IdArpTarifa one.
                    _idArpTarifa = value;
                    OnPropertyChanged("IdArpTarifa");
                }
            }
        }
        private Nullable<int> _idArpTarifa;

        [DataMember]
        public Nullable<short> IdTipoExt
        {
            get { return _idTipoExt; }
            set
            {
                if (_idTipoExt != value)
                {
                    _idTipoExt = value;
                    OnPropertyChanged("IdTipoExt");
                }
            }
        }
        private Nullable<short> _idTipoExt;

        [DataMember]
        public Nullable<int> IdProfesion
        {
            get { return _idProfesion; }
            set
            {
                if (_idProfesion != value)
                {
                    if (!IsDeserializing)
                    {
                        // Drops a Clientes_Profesiones link whose IdProfesion differs from the new
                        // value, as with IdArpTarifa.
                        if (Clientes_Profesiones != null && Clientes_Profesiones.IdProfesion != value)
                        {
                            Clientes_Profesiones = null;
                        }
                    }
                    _idProfesion = value;
                    OnPropertyChanged("IdProfesion");
                }
            }
        }
        private Nullable<int> _idProfesion;

        [DataMember]
        public Nullable<int> IdTipoAportante
        {
            get { return _idTipoAportante; }
            set
            {
                if (_idTipoAportante != value)
                {
                    if (!IsDeserializing)
                    {
                        // Drops a Nomina_Tipos_Aportantes_Ugpp link whose key differs from the new
                        // value before it is stored.
                        if (Nomina_Tipos_Aportantes_Ugpp != null && Nomina_Tipos_Aportantes_Ugpp.IdTipoAportante != value)
                        {
                            Nomina_Tipos_Aportantes_Ugpp = null;
                        }
                    }
                    _idTipoAportante = value;
                    OnPropertyChanged("IdTipoAportante");
                }
            }
        }
        private Nullable<int> _idTipoAportante;

        /// <summary>
        /// No linked object is checked for this key or the ones that follow; they are stored and
        /// reported like plain values.
        /// </summary>
        [DataMember]
        public int IdCargo
        {
            get { return _idCargo; }
            set
            {
                if (_idCargo != value)
                {
                    _idCargo = value;
                    OnPropertyChanged("IdCargo");
                }
            }
        }
        private int _idCargo;

        [DataMember]
        public int IdEps
        {
            get { return _idEps; }
            set
            {
                if (_idEps != value)
                {
                    _idEps = value;
                    OnPropertyChanged("IdEps");
                }
            }
        }
        private int _idEps;

        [DataMember]
        public int IdPension
        {
            get { return _idPension; }
            set
            {
                if (_idPension != value)
                {
                    _idPension = value;
                    OnPropertyChanged("IdPension");
                }
            }
        }
        private int _idPension;

        [DataMember]
        public int IdArl
        {
            get { return _idArl; }
            set
            {
                if (_idArl != value)
                {
                    _idArl = value;
                    OnPropertyChanged("IdArl");
                }
            }
        }
        private int _idArl;

        [DataMember]
        public int IdCajaCompensacion
        {
            get { return _idCajaCompensacion; }
            set
            {
                if (_idCajaCompensacion != value)
                {
                    _idCajaCompensacion = value;
                    OnPropertyChanged("IdCajaCompensacion");
                }
            }
        }
        private int _idCajaCompensacion;

        [DataMember]
        public Nullable<int> IdCesantias
        {
            get { return _idCesantias; }
            set
            {
                if (_idCesantias != value)
                {
                    _idCesantias = value;
                    OnPropertyChanged("IdCesantias");
                }
            }
        }
        private Nullable<int> _idCesantias;

        [DataMember]
        public int IdTipoContrato
        {
            get { return _idTipoContrato; }
            set
            {
                if (_idTipoContrato != value)
                {
                    _idTipoContrato = value;
                    OnPropertyChanged("IdTipoContrato");
                }
            }
        }
        private int _idTipoContrato;

        [DataMember]
        public Nullable<int> IdSucursal
        {
            get { return _idSucursal; }
            set
            {
                if (_idSucursal != value)
                {
                    _idSucursal = value;
                    OnPropertyChanged("IdSucursal");
                }
            }
        }
        private Nullable<int> _idSucursal;

        [DataMember]
        public Nullable<int> IdBanco
        {
            get { return _idBanco; }
            set
            {
                if (_idBanco != value)
                {
                    _idBanco = value;
                    OnPropertyChanged("IdBanco");
                }
            }
        }
        private Nullable<int> _idBanco;

        [DataMember]
        public Nullable<short> IdTipoCuenta
        {
            get { return _idTipoCuenta; }
            set
            {
                if (_idTipoCuenta != value)
                {
                    _idTipoCuenta = value;
                    OnPropertyChanged("IdTipoCuenta");
                }
            }
        }
        private Nullable<short> _idTipoCuenta;

        [DataMember]
        public Nullable<int> IdEspecialidad
        {
            get { return _idEspecialidad; }
            set
            {
                if (_idEspecialidad != value)
                {
                    _idEspecialidad = value;
                    OnPropertyChanged("IdEspecialidad");
                }
            }
        }
        private Nullable<int> _idEspecialidad;

        [DataMember]
        public string RegistroMedico
        {
            get { return _registroMedico; }
            set
            {
                if (_registroMedico != value)
                {
                    _registroMedico = value;
                    OnPropertyChanged("RegistroMedico");
                }
            }
        }
        private string _registroMedico;

        [DataMember]
        public Nullable<int> IdConsultorio
        {
            get { return _idConsultorio; }
            set
            {
                if (_idConsultorio != value)
                {
                    _idConsultorio = value;
                    OnPropertyChanged("IdConsultorio");
                }
            }
        }
        private Nullable<int> _idConsultorio;

        [DataMember]
        public string ColorAgenda
        {
            get { return _colorAgenda; }
            set
            {
                if (_colorAgenda != value)
                {
                    _colorAgenda = value;
                    OnPropertyChanged("ColorAgenda");
                }
            }
        }
        private string _colorAgenda;

        [DataMember]
        public Nullable<int> DuracionCita
        {
            get { return _duracionCita; }
            set
            {
                if (_duracionCita != value)
                {
                    _duracionCita = value;
                    OnPropertyChanged("DuracionCita");
                }
            }
        }
        private Nullable<int> _duracionCita;

        /// <summary>
        /// Nullable TimeSpan comparison is lifted, so clearing a set time or setting a cleared one
        /// counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<TimeSpan> HoraInicio
        {
            get { return _horaInicio; }
            set
            {
                if (_horaInicio != value)
                {
                    _horaInicio = value;
                    OnPropertyChanged("HoraInicio");
                }
            }
        }
        private Nullable<TimeSpan> _horaInicio;

        [DataMember]
        public Nullable<TimeSpan> HoraFin
        {
            get { return _horaFin; }
            set
            {
                if (_horaFin != value)
                {
                    _horaFin = value;
                    OnPropertyChanged("HoraFin");
                }
            }
        }
        private Nullable<TimeSpan> _horaFin;

        [DataMember]
        public byte[] Firma
        {
            get { return _firma; }
            set
            {
                // Arrays compare by reference: a new array with the same bytes counts as a change
                // and marks the row Modified, while editing bytes inside the stored array raises
                // nothing.
                if (_firma != value)
                {
                    _firma = value;
                    OnPropertyChanged("Firma");
                }
            }
        }
        private byte[] _firma;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        [DataMember]
        public bool Activo
        {
            get { return _activo; }
            set
            {
                if (_activo != value)
                {
                    _activo = value;
                    OnPropertyChanged("Activo");
                }
            }
        }
        private bool _activo;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                // The ReferenceEquals guard stops loops: when a fixup on the other side assigns
                // this same object back, nothing runs a second time.
                if (!ReferenceEquals(_clientes, value))
                {
                    // The old object is kept so FixupClientes can detach it. The field changes
                    // before the fixup, so calls that come back into this row during the fixup
                    // already see the new object.
                    Clientes previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }
        private Clientes _clientes;

        /// <summary>
        /// Clientes1 to Clientes8 are separate links to Clientes objects, each paired with its own
        /// collection Clientes_Empleados1 to Clientes_Empleados8 on the Clientes side, and each
        /// setter keeps the same order as Clientes.
        /// </summary>
        [DataMember]
        public Clientes Clientes1
        {
            get { return _clientes1; }
            set
            {
                if (!ReferenceEquals(_clientes1, value))
                {
                    Clientes previousValue = _clientes1;
                    _clientes1 = value;
                    FixupClientes1(previousValue);
                    OnPropertyChanged("Clientes1");
                }
            }
        }
        private Clientes _clientes1;

        [DataMember]
        public Clientes Clientes2
        {
            get { return _clientes2; }
            set
            {
                if (!ReferenceEquals(_clientes2, value))
                {
                    Clientes previousValue = _clientes2;
                    _clientes2 = value;
                    FixupClientes2(previousValue);
                    OnPropertyChanged("Clientes2");
                }
            }
        }
        private Clientes _clientes2;

        [DataMember]
        public Clientes Clientes3
        {
            get { return _clientes3; }
            set
            {
                if (!ReferenceEquals(_clientes3, value))
                {
                    Clientes previousValue = _clientes3;
                    _clientes3 = value;
                    FixupClientes3(previousValue);
                    OnPropertyChanged("Clientes3");
                }
            }
        }
        private Clientes _clientes3;

        [DataMember]
        public Clientes Clientes4
        {
            get { return _clientes4; }
            set
            {
                if (!ReferenceEquals(_clientes4, value))
                {
                    Clientes previousValue = _clientes4;
                    _clientes4 = value;
                    FixupClientes4(previousValue);
                    OnPropertyChanged("Clientes4");
                }
            }
        }
        private Clientes _clientes4;

        [DataMember]
        public Clientes Clientes5
        {
            get { return _clientes5; }
            set
            {
                if (!ReferenceEquals(_clientes5, value))
                {
                    Clientes previousValue = _clientes5;
                    _clientes5 = value;
                    FixupClientes5(previousValue);
                    OnPropertyChanged("Clientes5");
                }
            }
        }
        private Clientes _clientes5;

        [DataMember]
        public Clientes Clientes6
        {
            get { return _clientes6; }
            set
            {
                if (!ReferenceEquals(_clientes6, value))
                {
                    Clientes previousValue = _clientes6;
                    _clientes6 = value;
                    FixupClientes6(previousValue);
                    OnPropertyChanged("Clientes6");
                }
            }
        }
        private Clientes _clientes6;

        [DataMember]
        public Clientes Clientes7
        {
            get { return _clientes7; }
            set
            {
                if (!ReferenceEquals(_clientes7, value))
                {
                    Clientes previousValue = _clientes7;
                    _clientes7 = value;
                    FixupClientes7(previousValue);
                    OnPropertyChanged("Clientes7");
                }
            }
        }
        private Clientes _clientes7;

        [DataMember]
        public Clientes Clientes8
        {
            get { return _clientes8; }
            set
            {
                if (!ReferenceEquals(_clientes8, value))
                {
                    Clientes previousValue = _clientes8;
                    _clientes8 = value;
                    FixupClientes8(previousValue);
                    OnPropertyChanged("Clientes8");
                }
            }
        }
        private Clientes _clientes8;

        [DataMember]
        public CentroCostos CentroCostos
        {
            get { return _centroCostos; }
            set
            {
                if (!ReferenceEquals(_centroCostos, value))
                {
                    CentroCostos previousValue = _centroCostos;
                    _centroCostos = value;
                    FixupCentroCostos(previousValue);
                    OnPropertyChanged("CentroCostos");
                }
            }
        }
        private CentroCostos _centroCostos;

        /// <summary>
        /// The fixup run here also writes IdArpTarifa, so one assignment raises IdArpTarifa and
        /// then Clientes_ArpTarifas, and marks the row Modified.
        /// </summary>
        [DataMember]
        public Clientes_ArpTarifas Clientes_ArpTarifas
        {
            get { return _clientes_ArpTarifas; }
            set
            {
                if (!ReferenceEquals(_clientes_ArpTarifas, value))
                {
                    Clientes_ArpTarifas previousValue = _clientes_ArpTarifas;
                    _clientes_ArpTarifas = value;
                    FixupClientes_ArpTarifas(previousValue);
                    OnPropertyChanged("Clientes_ArpTarifas");
                }
            }
        }
        private Clientes_ArpTarifas _clientes_ArpTarifas;

        [DataMember]
        public Clientes_Profesiones Clientes_Profesiones
        {
            get { return _clientes_Profesiones; }
            set
            {
                if (!ReferenceEquals(_clientes_Profesiones, value))
                {
                    Clientes_Profesiones previousValue = _clientes_Profesiones;
                    _clientes_Profesiones = value;
                    FixupClientes_Profesiones(previousValue);
                    OnPropertyChanged("Clientes_Profesiones");
                }
            }
        }
        private Clientes_Profesiones _clientes_Profesiones;

        [DataMember]
        public Nomina_Tipos_Aportantes_Ugpp Nomina_Tipos_Aportantes_Ugpp
        {
            get { return _nomina_Tipos_Aportantes_Ugpp; }
            set
            {
                if (!ReferenceEquals(_nomina_Tipos_Aportantes_Ugpp, value))
                {
                    Nomina_Tipos_Aportantes_Ugpp previousValue = _nomina_Tipos_Aportantes_Ugpp;
                    _nomina_Tipos_Aportantes_Ugpp = value;
                    FixupNomina_Tipos_Aportantes_Ugpp(previousValue);
                    OnPropertyChanged("Nomina_Tipos_Aportantes_Ugpp");
                }
            }
        }
        private Nomina_Tipos_Aportantes_Ugpp _nomina_Tipos_Aportantes_Ugpp;

        [DataMember]
        public TrackableCollection<Clientes_Empleados_Bancos> Clientes_Empleados_Bancos
        {
            get
            {
                // Created on first read so callers can always add to it; the fixup handler is
                // attached only here and in the setter.
                if (_clientes_Empleados_Bancos == null)
                {
                    _clientes_Empleados_Bancos = new TrackableCollection<Clientes_Empleados_Bancos>();
                    _clientes_Empleados_Bancos.CollectionChanged += FixupClientes_Empleados_Bancos;
                }
                return _clientes_Empleados_Bancos;
            }
            set
            {
                // Swapping collections moves the handler; items already in the assigned collection
                // are not re-pointed. Assigning null leaves the field null until the next read
                // creates an empty collection.
                if (!ReferenceEquals(_clientes_Empleados_Bancos, value))
                {
                    if (_clientes_Empleados_Bancos != null)
                    {
                        _clientes_Empleados_Bancos.CollectionChanged -= FixupClientes_Empleados_Bancos;
                    }
                    _clientes_Empleados_Bancos = value;
                    if (_clientes_Empleados_Bancos != null)
                    {
                        _clientes_Empleados_Bancos.CollectionChanged += FixupClientes_Empleados_Bancos;
                    }
                    OnPropertyChanged("Clientes_Empleados_Bancos");
                }
            }
        }
        private TrackableCollection<Clientes_Empleados_Bancos> _clientes_Empleados_Bancos;

        #endregion
        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept so a new or removed row is not turned into Modified; any
            // other state becomes Modified before listeners are told.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// A data member, so the tracker's state travels with the row; it is created lazily and a
        /// null assignment is replaced on the next read.
        /// </summary>
        [DataMember]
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
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Sets the flag that every fixup and the five key mismatch checks read, so the
        /// serializer's property writes do not reach other objects.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on, so links changed after reading
            // go through the fixups again.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Clientes holds a single Clientes_Empleados reference, not a collection, so the old
            // owner's reference is cleared only if it still points to this row.
            if (previousValue != null && ReferenceEquals(previousValue.Clientes_Empleados, this))
            {
                previousValue.Clientes_Empleados = null;
            }
            if (Clientes != null)
            {
                // The new owner is pointed at this row, then its key is copied through the
                // IdCliente setter; the keys now match, so the mismatch check keeps the link.
                Clientes.Clientes_Empleados = this;
                IdCliente = Clientes.IdCliente;
            }
        }

        private void FixupClientes1(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains before Remove leaves the old collection untouched when this row is no
            // longer in it.
            if (previousValue != null && previousValue.Clientes_Empleados1.Contains(this))
            {
                previousValue.Clientes_Empleados1.Remove(this);
            }
            if (Clientes1 != null)
            {
                // Contains before Add keeps a repeated fixup from adding this row twice. No Id
                // property of this row is written for Clientes1 to Clientes8.
                if (!Clientes1.Clientes_Empleados1.Contains(this))
                {
                    Clientes1.Clientes_Empleados1.Add(this);
                }
            }
        }

        private void FixupClientes2(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same steps as FixupClientes1, on the Clientes_Empleados2 collection.
            if (previousValue != null && previousValue.Clientes_Empleados2.Contains(this))
            {
                previousValue.Clientes_Empleados2.Remove(this);
            }
            if (Clientes2 != null)
            {
                if (!Clientes2.Clientes_Empleados2.Contains(this))
                {
                    Clientes2.Clientes_Empleados2.Add(this);
                }
            }
        }

        private void FixupClientes3(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Empleados3.Contains(this))
            {
                previousValue.Clientes_Empleados3.Remove(this);
            }
            if (Clientes3 != null)
            {
                if (!Clientes3.Clientes_Empleados3.Contains(this))
                {
                    Clientes3.Clientes_Empleados3.Add(this);
                }
            }
        }

        private void FixupClientes4(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Empleados4.Contains(this))
            {
                previousValue.Clientes_Empleados4.Remove(this);
            }
            if (Clientes4 != null)
            {
                if (!Clientes4.Clientes_Empleados4.Contains(this))
                {
                    Clientes4.Clientes_Empleados4.Add(this);
                }
            }
        }

        private void FixupClientes5(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same steps on Clientes_Empleados5; each numbered link touches only its own
            // collection.
            if (previousValue != null && previousValue.Clientes_Empleados5.Contains(this))
            {
                previousValue.Clientes_Empleados5.Remove(this);
            }
            if (Clientes5 != null)
            {
                if (!Clientes5.Clientes_Empleados5.Contains(this))
                {
                    Clientes5.Clientes_Empleados5.Add(this);
                }
            }
        }

        private void FixupClientes6(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Empleados6.Contains(this))
            {
                previousValue.Clientes_Empleados6.Remove(this);
            }
            if (Clientes6 != null)
            {
                if (!Clientes6.Clientes_Empleados6.Contains(this))
                {
                    Clientes6.Clientes_Empleados6.Add(this);
                }
            }
        }

        private void FixupClientes7(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Empleados7.Contains(this))
            {
                previousValue.Clientes_Empleados7.Remove(this);
            }
            if (Clientes7 != null)
            {
                if (!Clientes7.Clientes_Empleados7.Contains(this))
                {
                    Clientes7.Clientes_Empleados7.Add(this);
                }
            }
        }

        private void FixupClientes8(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Empleados8.Contains(this))
            {
                // Removes this row from the old owner's Clientes_Empleados8 only when it is still
                // listed there.
                previousValue.Clientes_Empleados8.Remove(this);
            }
            if (Clientes8 != null)
            {
                if (!Clientes8.Clientes_Empleados8.Contains(this))
                {
                    Clientes8.Clientes_Empleados8.Add(this);
                }
            }
        }

        private void FixupCentroCostos(CentroCostos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // CentroCostos keeps a collection, so this row is removed from the old one and added
            // to the new one, then its key is copied.
            if (previousValue != null && previousValue.Clientes_Empleados.Contains(this))
            {
                previousValue.Clientes_Empleados.Remove(this);
            }
            if (CentroCostos != null)
            {
                if (!CentroCostos.Clientes_Empleados.Contains(this))
                {
                    CentroCostos.Clientes_Empleados.Add(this);
                }
                // Goes through the IdCentroCosto setter, whose mismatch check passes now that the
                // keys match, so the new link stays.
                IdCentroCosto = CentroCostos.IdCentroCosto;
            }
        }

        private void FixupClientes_ArpTarifas(Clientes_ArpTarifas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // On a move from row A to row B this runs after the field already holds B, so A's
            // collection handler sees B on removal and leaves the link alone.
            if (previousValue != null && previousValue.Clientes_Empleados.Contains(this))
            {
                previousValue.Clientes_Empleados.Remove(this);
            }
            if (Clientes_ArpTarifas != null)
            {
                // Adding to the collection runs Clientes_ArpTarifas' handler, which assigns this
                // same object back; the setter's ReferenceEquals guard makes that a no-op. When
                // the add came from the collection side first, Contains is already true and no
                // second add happens.
                if (!Clientes_ArpTarifas.Clientes_Empleados.Contains(this))
                {
                    Clientes_ArpTarifas.Clientes_Empleados.Add(this);
                }
                // Example: linking a row with IdTarifa 5 writes 5 into IdArpTarifa; the setter's
                // check sees 5 against 5 and keeps the link, and if IdArpTarifa was already 5
                // nothing is raised.
                IdArpTarifa = Clientes_ArpTarifas.IdTarifa;
            }
        }

        private void FixupClientes_Profesiones(Clientes_Profesiones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same move as the tariff link, on the Clientes_Profesiones collection, followed by
            // copying IdProfesion.
            if (previousValue != null && previousValue.Clientes_Empleados.Contains(this))
            {
                previousValue.Clientes_Empleados.Remove(this);
            }
            if (Clientes_Profesiones != null)
            {
                if (!Clientes_Profesiones.Clientes_Empleados.Contains(this))
                {
                    Clientes_Profesiones.Clientes_Empleados.Add(this);
                }
                IdProfesion = Clientes_Profesiones.IdProfesion;
            }
        }

        private void FixupNomina_Tipos_Aportantes_Ugpp(Nomina_Tipos_Aportantes_Ugpp previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Detaches this row from the previous Nomina_Tipos_Aportantes_Ugpp collection, then
            // attaches it to the new one and copies IdTipoAportante.
            if (previousValue != null && previousValue.Clientes_Empleados.Contains(this))
            {
                previousValue.Clientes_Empleados.Remove(this);
            }
            if (Nomina_Tipos_Aportantes_Ugpp != null)
            {
                if (!Nomina_Tipos_Aportantes_Ugpp.Clientes_Empleados.Contains(this))
                {
                    Nomina_Tipos_Aportantes_Ugpp.Clientes_Empleados.Add(this);
                }
                IdTipoAportante = Nomina_Tipos_Aportantes_Ugpp.IdTipoAportante;
            }
        }

        private void FixupClientes_Empleados_Bancos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added item is pointed at this row, which also takes it out of another row's
                // collection through its own fixup.
                foreach (Clientes_Empleados_Bancos item in e.NewItems)
                {
                    item.Clientes_Empleados = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados_Bancos item in e.OldItems)
                {
                    // Only items still pointing here are cleared, so an item that was reassigned
                    // to another row before its removal keeps that row.
                    if (ReferenceEquals(item.Clientes_Empleados, this))
                    {
                        item.Clientes_Empleados = null;
                    }
                }
            }
        }

        #endregion
    }
}
