/*
 * Holds a flat, serializable record whose properties each keep a private backing field, notify
 * listeners when their value really changes, and flag the object as modified for change tracking.
 * Every setter compares the incoming value with the stored one. Only when they differ does it
 * store the value and call OnPropertyChanged with the property's name. OnPropertyChanged moves the
 * lazily created ChangeTracker to Modified unless it is Added or Deleted, then raises
 * PropertyChanged for handlers attached through the interface. Two DataContractSerializer
 * callbacks set IsDeserializing while members are being filled and switch change tracking on once
 * the object is complete.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the DataContractSerializer write each instance once with an
    /// identifier and emit references for later occurrences, so an object reached twice in a graph
    /// deserializes to one shared instance instead of two copies. Only members marked DataMember
    /// travel, ChangeTracker among them. The private fields and the event are not serialized, so
    /// handlers attached before sending are absent on the received copy.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VClientes: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Every property below follows the same pattern: the getter returns the backing field and
        /// the setter is guarded by inequality. For strings, != compares contents ordinally, so
        /// assigning a different string instance with the same text does nothing. Null and the
        /// empty string differ, so going from null to "" counts as a change, raises the event and
        /// marks the object Modified.
        /// </summary>
        [DataMember]
        public string NomTipoIdent
        {
            get
            {
                return _NomTipoIdent;
            }
            set
            {
                if (_NomTipoIdent != value)
                {
                    _NomTipoIdent = value;
                    // The literal must match the property's name exactly, since listeners such as
                    // data bindings filter on it. Renaming the property without updating this
                    // string leaves the event naming a property that no longer exists.
                    OnPropertyChanged("NomTipoIdent");
                }
            }
        }
        /// <summary>
        /// The field has no initializer, so a new instance reads null here until something assigns
        /// it. Deserialization fills it through the setter, because the DataMember attribute sits
        /// on the property and not on the field.
        /// </summary>
        private string _NomTipoIdent;
    
        /// <summary>
        /// A plain int whose default is 0. Assigning 0 to a fresh object finds no difference,
        /// raises nothing and leaves the tracker state untouched. Assigning 5 stores it and marks
        /// the object Modified unless it is Added or Deleted.
        /// </summary>
        [DataMember]
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                if (_IdCliente != value)
                {
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        /// <summary>
        /// Like every backing field here, it is written only by its setter. Code inside the class
        /// that assigned the field directly would bypass both the notification and the Modified
        /// transition.
        /// </summary>
        private int _IdCliente;
    
        [DataMember]
        public int IdTipoIdent
        {
            get
            {
                return _IdTipoIdent;
            }
            set
            {
                if (_IdTipoIdent != value)
                {
                    _IdTipoIdent = value;
                    OnPropertyChanged("IdTipoIdent");
                }
            }
        }
        private int _IdTipoIdent;
    
        [DataMember]
        public string Identificacion
        {
            get
            {
                return _Identificacion;
            }
            set
            {
                if (_Identificacion != value)
                {
                    _Identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _Identificacion;
    
        /// <summary>
        /// Nullable&lt;int&gt; uses the lifted != operator: null != null is false, null != 3 is
        /// true and 3 != 3 is false. Clearing an already empty value or reassigning the same number
        /// therefore does nothing, while moving between null and a number in either direction is a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCiudad
        {
            get
            {
                return _IdCiudad;
            }
            set
            {
                if (_IdCiudad != value)
                {
                    _IdCiudad = value;
                    OnPropertyChanged("IdCiudad");
                }
            }
        }
        private Nullable<int> _IdCiudad;
    
        [DataMember]
        public string CodigoInterno
        {
            get
            {
                return _CodigoInterno;
            }
            set
            {
                if (_CodigoInterno != value)
                {
                    _CodigoInterno = value;
                    OnPropertyChanged("CodigoInterno");
                }
            }
        }
        private string _CodigoInterno;
    
        /// <summary>
        /// Nombre1, Nombre2, Apellido1 and Apellido2 are stored independently of Nombres and
        /// Apellidos. No setter composes or splits them, so updating one leaves the others holding
        /// their previous text.
        /// </summary>
        [DataMember]
        public string Nombre1
        {
            get
            {
                return _Nombre1;
            }
            set
            {
                if (_Nombre1 != value)
                {
                    _Nombre1 = value;
                    OnPropertyChanged("Nombre1");
                }
            }
        }
        private string _Nombre1;
    
        [DataMember]
        public string Nombre2
        {
            get
            {
                return _Nombre2;
            }
            set
            {
                if (_Nombre2 != value)
                {
                    _Nombre2 = value;
                    OnPropertyChanged("Nombre2");
                }
            }
        }
        private string _Nombre2;
    
        [DataMember]
        public string Apellido1
        {
            get
            {
                return _Apellido1;
            }
            set
            {
                if (_Apellido1 != value)
                {
                    _Apellido1 = value;
                    OnPropertyChanged("Apellido1");
                }
            }
        }
        private string _Apellido1;
    
        [DataMember]
        public string Apellido2
        {
            get
            {
                return _Apellido2;
            }
            set
            {
                if (_Apellido2 != value)
                {
                    _Apellido2 = value;
                    OnPropertyChanged("Apellido2");
                }
            }
        }
        private string _Apellido2;
    
        /// <summary>
        /// A bool starts as false, so on a new object only assigning true counts as a change.
        /// Assigning false first is silently ignored and does not put the object in the Modified
        /// state.
        /// </summary>
        [DataMember]
        public bool EsActivo
        {
            get
            {
                return _EsActivo;
            }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _EsActivo;
    
        [DataMember]
        public Nullable<int> IdTipoRegimen
        {
            get
            {
                return _IdTipoRegimen;
            }
            set
            {
                if (_IdTipoRegimen != value)
                {
                    _IdTipoRegimen = value;
                    OnPropertyChanged("IdTipoRegimen");
                }
            }
        }
        private Nullable<int> _IdTipoRegimen;
    
        [DataMember]
        public Nullable<int> IdCliVendedor
        {
            get
            {
                return _IdCliVendedor;
            }
            set
            {
                if (_IdCliVendedor != value)
                {
                    _IdCliVendedor = value;
                    OnPropertyChanged("IdCliVendedor");
                }
            }
        }
        private Nullable<int> _IdCliVendedor;
    
        /// <summary>
        /// Decimal equality is numeric and ignores scale. With 1.5m stored, assigning 1.50m
        /// compares equal, so the field keeps 1.5m with its original scale and no event fires.
        /// Trailing zeros cannot be written through this setter once an equal value is present.
        /// </summary>
        [DataMember]
        public Nullable<decimal> TarifaIca
        {
            get
            {
                return _TarifaIca;
            }
            set
            {
                if (_TarifaIca != value)
                {
                    _TarifaIca = value;
                    OnPropertyChanged("TarifaIca");
                }
            }
        }
        private Nullable<decimal> _TarifaIca;
    
        /// <summary>
        /// No setter here ties this flag to CupoCreditoValor or CupoCreditoPlazo. Each of the three
        /// changes independently, so a value can be stored while the flag is false, and any
        /// consistency between them must be kept by the caller.
        /// </summary>
        [DataMember]
        public bool CupoCreditoTiene
        {
            get
            {
                return _CupoCreditoTiene;
            }
            set
            {
                if (_CupoCreditoTiene != value)
                {
                    _CupoCreditoTiene = value;
                    OnPropertyChanged("CupoCreditoTiene");
                }
            }
        }
        private bool _CupoCreditoTiene;
    
        [DataMember]
        public Nullable<decimal> CupoCreditoValor
        {
            get
            {
                return _CupoCreditoValor;
            }
            set
            {
                if (_CupoCreditoValor != value)
                {
                    _CupoCreditoValor = value;
                    OnPropertyChanged("CupoCreditoValor");
                }
            }
        }
        private Nullable<decimal> _CupoCreditoValor;
    
        [DataMember]
        public Nullable<int> CupoCreditoPlazo
        {
            get
            {
                return _CupoCreditoPlazo;
            }
            set
            {
                if (_CupoCreditoPlazo != value)
                {
                    _CupoCreditoPlazo = value;
                    OnPropertyChanged("CupoCreditoPlazo");
                }
            }
        }
        private Nullable<int> _CupoCreditoPlazo;
    
        [DataMember]
        public Nullable<int> IdLista
        {
            get
            {
                return _IdLista;
            }
            set
            {
                if (_IdLista != value)
                {
                    _IdLista = value;
                    OnPropertyChanged("IdLista");
                }
            }
        }
        private Nullable<int> _IdLista;
    
        [DataMember]
        public bool EsEspecial
        {
            get
            {
                return _EsEspecial;
            }
            set
            {
                if (_EsEspecial != value)
                {
                    _EsEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _EsEspecial;
    
        [DataMember]
        public string Nombres
        {
            get
            {
                return _Nombres;
            }
            set
            {
                if (_Nombres != value)
                {
                    _Nombres = value;
                    OnPropertyChanged("Nombres");
                }
            }
        }
        private string _Nombres;
    
        [DataMember]
        public string Apellidos
        {
            get
            {
                return _Apellidos;
            }
            set
            {
                if (_Apellidos != value)
                {
                    _Apellidos = value;
                    OnPropertyChanged("Apellidos");
                }
            }
        }
        private string _Apellidos;
    
        /// <summary>
        /// Unlike the nullable identifiers around it, IdTipo cannot hold null. A deserialized copy
        /// whose data lacks this member keeps 0, since the setter is then never called.
        /// </summary>
        [DataMember]
        public int IdTipo
        {
            get
            {
                return _IdTipo;
            }
            set
            {
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private int _IdTipo;
    
        [DataMember]
        public string NomPais1
        {
            get
            {
                return _NomPais1;
            }
            set
            {
                if (_NomPais1 != value)
                {
                    _NomPais1 = value;
                    OnPropertyChanged("NomPais1");
                }
            }
        }
        private string _NomPais1;
    
        /// <summary>
        /// Nullable&lt;bool&gt; has three states, null, false and true, each distinct under !=. A
        /// fresh object holds null, so assigning false is a change here. This differs from the
        /// plain bool EsExcentoIvaCliente further down, whose default is already false.
        /// </summary>
        [DataMember]
        public Nullable<bool> EsExcentoIvaRegimen
        {
            get
            {
                return _EsExcentoIvaRegimen;
            }
            set
            {
                if (_EsExcentoIvaRegimen != value)
                {
                    _EsExcentoIvaRegimen = value;
                    OnPropertyChanged("EsExcentoIvaRegimen");
                }
            }
        }
        private Nullable<bool> _EsExcentoIvaRegimen;
    
        /// <summary>
        /// IdCli_Cesantia, IdCli_Caja, IdCli_Arp, IdCli_Pension, IdCli_Eps, IdCli_Sena and
        /// IdCli_ICBF are seven nullable ints with the same lifted comparison. Setting one to null
        /// when it is already null is not a change and does not touch the tracker.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCli_Cesantia
        {
            get
            {
                return _IdCli_Cesantia;
            }
            set
            {
                if (_IdCli_Cesantia != value)
                {
                    _IdCli_Cesantia = value;
                    OnPropertyChanged("IdCli_Cesantia");
                }
            }
        }
        private Nullable<int> _IdCli_Cesantia;
    
        [DataMember]
        public Nullable<int> IdCli_Caja
        {
            get
            {
                return _IdCli_Caja;
            }
            set
            {
                if (_IdCli_Caja != value)
                {
                    _IdCli_Caja = value;
                    OnPropertyChanged("IdCli_Caja");
                }
            }
        }
        private Nullable<int> _IdCli_Caja;
    
        [DataMember]
        public Nullable<int> IdCli_Arp
        {
            get
            {
                return _IdCli_Arp;
            }
            set
            {
                if (_IdCli_Arp != value)
                {
                    _IdCli_Arp = value;
                    OnPropertyChanged("IdCli_Arp");
                }
            }
        }
        private Nullable<int> _IdCli_Arp;
    
        [DataMember]
        public Nullable<int> IdCli_Pension
        {
            get
            {
                return _IdCli_Pension;
            }
            set
            {
                if (_IdCli_Pension != value)
                {
                    _IdCli_Pension = value;
                    OnPropertyChanged("IdCli_Pension");
                }
            }
        }
        private Nullable<int> _IdCli_Pension;
    
        [DataMember]
        public Nullable<int> IdCli_Eps
        {
            get
            {
                return _IdCli_Eps;
            }
            set
            {
                if (_IdCli_Eps != value)
                {
                    _IdCli_Eps = value;
                    OnPropertyChanged("IdCli_Eps");
                }
            }
        }
        private Nullable<int> _IdCli_Eps;
    
        [DataMember]
        public Nullable<bool> ContratoActivo
        {
            get
            {
                return _ContratoActivo;
            }
            set
            {
                if (_ContratoActivo != value)
                {
                    _ContratoActivo = value;
                    OnPropertyChanged("ContratoActivo");
                }
            }
        }
        private Nullable<bool> _ContratoActivo;
    
        /// <summary>
        /// This uses the same scale-insensitive decimal comparison as TarifaIca. In addition, null
        /// and 0m are distinct, so clearing a stored zero to null is reported as a change and marks
        /// the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SueldoIni
        {
            get
            {
                return _SueldoIni;
            }
            set
            {
                if (_SueldoIni != value)
                {
                    _SueldoIni = value;
                    OnPropertyChanged("SueldoIni");
                }
            }
        }
        private Nullable<decimal> _SueldoIni;
    
        /// <summary>
        /// ARPTarifa, a Nullable&lt;decimal&gt;, and IdArpTarifa further down, a
        /// Nullable&lt;int&gt;, are stored separately. No setter keeps them in step, so changing
        /// one leaves the other as it was.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ARPTarifa
        {
            get
            {
                return _ARPTarifa;
            }
            set
            {
                if (_ARPTarifa != value)
                {
                    _ARPTarifa = value;
                    OnPropertyChanged("ARPTarifa");
                }
            }
        }
        private Nullable<decimal> _ARPTarifa;
    
        [DataMember]
        public Nullable<int> IdContrato
        {
            get
            {
                return _IdContrato;
            }
            set
            {
                if (_IdContrato != value)
                {
                    _IdContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }
        private Nullable<int> _IdContrato;
    
        [DataMember]
        public Nullable<int> IdPlantilla
        {
            get
            {
                return _IdPlantilla;
            }
            set
            {
                if (_IdPlantilla != value)
                {
                    _IdPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }
        private Nullable<int> _IdPlantilla;
    
        [DataMember]
        public Nullable<int> IdCli_Sena
        {
            get
            {
                return _IdCli_Sena;
            }
            set
            {
                if (_IdCli_Sena != value)
                {
                    _IdCli_Sena = value;
                    OnPropertyChanged("IdCli_Sena");
                }
            }
        }
        private Nullable<int> _IdCli_Sena;
    
        [DataMember]
        public Nullable<int> IdCli_ICBF
        {
            get
            {
                return _IdCli_ICBF;
            }
            set
            {
                if (_IdCli_ICBF != value)
                {
                    _IdCli_ICBF = value;
                    OnPropertyChanged("IdCli_ICBF");
                }
            }
        }
        private Nullable<int> _IdCli_ICBF;
    
        [DataMember]
        public Nullable<int> IdCentroCosto
        {
            get
            {
                return _IdCentroCosto;
            }
            set
            {
                if (_IdCentroCosto != value)
                {
                    _IdCentroCosto = value;
                    OnPropertyChanged("IdCentroCosto");
                }
            }
        }
        private Nullable<int> _IdCentroCosto;
    
        /// <summary>
        /// IdEmpresa and IdEmp are independent fields. Setting one never updates or checks the
        /// other, so both can hold different values at once.
        /// </summary>
        [DataMember]
        public Nullable<int> IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                if (_IdEmpresa != value)
                {
                    _IdEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        private Nullable<int> _IdEmpresa;
    
        [DataMember]
        public string NomTipoRegimen
        {
            get
            {
                return _NomTipoRegimen;
            }
            set
            {
                if (_NomTipoRegimen != value)
                {
                    _NomTipoRegimen = value;
                    OnPropertyChanged("NomTipoRegimen");
                }
            }
        }
        private string _NomTipoRegimen;
    
        /// <summary>
        /// Nullable&lt;short&gt; compares after both sides are promoted to int, which does not
        /// change the result. An int such as 40000 must be cast by the caller to fit, and in an
        /// unchecked context it wraps to -25536 before reaching this setter.
        /// </summary>
        [DataMember]
        public Nullable<short> IdTipoExt
        {
            get
            {
                return _IdTipoExt;
            }
            set
            {
                if (_IdTipoExt != value)
                {
                    _IdTipoExt = value;
                    OnPropertyChanged("IdTipoExt");
                }
            }
        }
        private Nullable<short> _IdTipoExt;
    
        /// <summary>
        /// A plain bool next to the nullable EsExcentoIvaRegimen, so it cannot express an unknown
        /// value. A deserialized copy whose data lacks this member keeps false.
        /// </summary>
        [DataMember]
        public bool EsExcentoIvaCliente
        {
            get
            {
                return _EsExcentoIvaCliente;
            }
            set
            {
                if (_EsExcentoIvaCliente != value)
                {
                    _EsExcentoIvaCliente = value;
                    OnPropertyChanged("EsExcentoIvaCliente");
                }
            }
        }
        private bool _EsExcentoIvaCliente;
    
        /// <summary>
        /// Direccion, DireccionFormato1 and DireccionFormato2 are three independent strings.
        /// Nothing here derives the formatted variants from Direccion, so changing it leaves them
        /// holding their earlier text.
        /// </summary>
        [DataMember]
        public string Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                if (_Direccion != value)
                {
                    _Direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _Direccion;
    
        [DataMember]
        public string DireccionFormato1
        {
            get
            {
                return _DireccionFormato1;
            }
            set
            {
                if (_DireccionFormato1 != value)
                {
                    _DireccionFormato1 = value;
                    OnPropertyChanged("DireccionFormato1");
                }
            }
        }
        private string _DireccionFormato1;
    
        [DataMember]
        public string DireccionFormato2
        {
            get
            {
                return _DireccionFormato2;
            }
            set
            {
                if (_DireccionFormato2 != value)
                {
                    _DireccionFormato2 = value;
                    OnPropertyChanged("DireccionFormato2");
                }
            }
        }
        private string _DireccionFormato2;
    
        [DataMember]
        public string Telefonos
        {
            get
            {
                return _Telefonos;
            }
            set
            {
                if (_Telefonos != value)
                {
                    _Telefonos = value;
                    OnPropertyChanged("Telefonos");
                }
            }
        }
        private string _Telefonos;
    
        [DataMember]
        public string Celular
        {
            get
            {
                return _Celular;
            }
            set
            {
                if (_Celular != value)
                {
                    _Celular = value;
                    OnPropertyChanged("Celular");
                }
            }
        }
        private string _Celular;
    
        [DataMember]
        public string NomCiudad
        {
            get
            {
                return _NomCiudad;
            }
            set
            {
                if (_NomCiudad != value)
                {
                    _NomCiudad = value;
                    OnPropertyChanged("NomCiudad");
                }
            }
        }
        private string _NomCiudad;
    
        /// <summary>
        /// No format check is made. Any string, including null or empty, is stored as given, and
        /// only a textual difference from the current value raises the event.
        /// </summary>
        [DataMember]
        public string EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                if (_EMail != value)
                {
                    _EMail = value;
                    OnPropertyChanged("EMail");
                }
            }
        }
        private string _EMail;
    
        [DataMember]
        public string NomTipoDir
        {
            get
            {
                return _NomTipoDir;
            }
            set
            {
                if (_NomTipoDir != value)
                {
                    _NomTipoDir = value;
                    OnPropertyChanged("NomTipoDir");
                }
            }
        }
        private string _NomTipoDir;
    
        /// <summary>
        /// CodMunicipio, IdDpto and IdCiudad are separate nullable ints with no cross-check.
        /// Assigning one never validates or adjusts the others.
        /// </summary>
        [DataMember]
        public Nullable<int> CodMunicipio
        {
            get
            {
                return _CodMunicipio;
            }
            set
            {
                if (_CodMunicipio != value)
                {
                    _CodMunicipio = value;
                    OnPropertyChanged("CodMunicipio");
                }
            }
        }
        private Nullable<int> _CodMunicipio;
    
        [DataMember]
        public Nullable<int> IdDpto
        {
            get
            {
                return _IdDpto;
            }
            set
            {
                if (_IdDpto != value)
                {
                    _IdDpto = value;
                    OnPropertyChanged("IdDpto");
                }
            }
        }
        private Nullable<int> _IdDpto;
    
        /// <summary>
        /// Especial_01 through Especial_40 are forty string properties with identical setters. Each
        /// raises its own name, so the literal passed to OnPropertyChanged must keep its two-digit
        /// suffix in step with the property name, or listeners see the wrong property.
        /// </summary>
        [DataMember]
        public string Especial_01
        {
            get
            {
                return _Especial_01;
            }
            set
            {
                if (_Especial_01 != value)
                {
                    _Especial_01 = value;
                    OnPropertyChanged("Especial_01");
                }
            }
        }
        private string _Especial_01;
    
        [DataMember]
        public string Especial_02
        {
            get
            {
                return _Especial_02;
            }
            set
            {
                if (_Especial_02 != value)
                {
                    _Especial_02 = value;
                    OnPropertyChanged("Especial_02");
                }
            }
        }
        private string _Especial_02;
    
        [DataMember]
        public string Especial_03
        {
            get
            {
                return _Especial_03;
            }
            set
            {
                if (_Especial_03 != value)
                {
                    _Especial_03 = value;
                    OnPropertyChanged("Especial_03");
                }
            }
        }
        private string _Especial_03;
    
        [DataMember]
        public string Especial_04
        {
            get
            {
                return _Especial_04;
            }
            set
            {
                if (_Especial_04 != value)
                {
                    _Especial_04 = value;
                    OnPropertyChanged("Especial_04");
                }
            }
        }
        private string _Especial_04;
    
        [DataMember]
        public string Especial_05
        {
            get
            {
                return _Especial_05;
            }
            set
            {
                if (_Especial_05 != value)
                {
                    _Especial_05 = value;
                    OnPropertyChanged("Especial_05");
                }
            }
        }
        private string _Especial_05;
    
        [DataMember]
        public string Especial_06
        {
            get
            {
                return _Especial_06;
            }
            set
            {
                if (_Especial_06 != value)
                {
                    _Especial_06 = value;
                    OnPropertyChanged("Especial_06");
                }
            }
        }
        private string _Especial_06;
    
        [DataMember]
        public string Especial_07
        {
            get
            {
                return _Especial_07;
            }
            set
            {
                if (_Especial_07 != value)
                {
                    _Especial_07 = value;
                    OnPropertyChanged("Especial_07");
                }
            }
        }
        private string _Especial_07;
    
        [DataMember]
        public string Especial_08
        {
            get
            {
                return _Especial_08;
            }
            set
            {
                if (_Especial_08 != value)
                {
                    _Especial_08 = value;
                    OnPropertyChanged("Especial_08");
                }
            }
        }
        private string _Especial_08;
    
        [DataMember]
        public string Especial_09
        {
            get
            {
                return _Especial_09;
            }
            set
            {
                if (_Especial_09 != value)
                {
                    _Especial_09 = value;
                    OnPropertyChanged("Especial_09");
                }
            }
        }
        private string _Especial_09;
    
        /// <summary>
        /// As with every setter here, the object is marked Modified only when this one value
        /// changes. Writing back the value just read from the property leaves ChangeTracker.State
        /// as it was.
        /// </summary>
        [DataMember]
        public string Especial_10
        {
            get
            {
                return _Especial_10;
            }
            set
            {
                if (_Especial_10 != value)
                {
                    _Especial_10 = value;
                    OnPropertyChanged("Especial_10");
                }
            }
        }
        private string _Especial_10;
    
        [DataMember]
        public string Especial_11
        {
            get
            {
                return _Especial_11;
            }
            set
            {
                if (_Especial_11 != value)
                {
                    _Especial_11 = value;
                    OnPropertyChanged("Especial_11");
                }
            }
        }
        private string _Especial_11;
    
        [DataMember]
        public string Especial_12
        {
            get
            {
                return _Especial_12;
            }
            set
            {
                if (_Especial_12 != value)
                {
                    _Especial_12 = value;
                    OnPropertyChanged("Especial_12");
                }
            }
        }
        private string _Especial_12;
    
        [DataMember]
        public string Especial_13
        {
            get
            {
                return _Especial_13;
            }
            set
            {
                if (_Especial_13 != value)
                {
                    _Especial_13 = value;
                    OnPropertyChanged("Especial_13");
                }
            }
        }
        private string _Especial_13;
    
        [DataMember]
        public string Especial_14
        {
            get
            {
                return _Especial_14;
            }
            set
            {
                if (_Especial_14 != value)
                {
                    _Especial_14 = value;
                    OnPropertyChanged("Especial_14");
                }
            }
        }
        private string _Especial_14;
    
        [DataMember]
        public string Especial_15
        {
            get
            {
                return _Especial_15;
            }
            set
            {
                if (_Especial_15 != value)
                {
                    _Especial_15 = value;
                    OnPropertyChanged("Especial_15");
                }
            }
        }
        private string _Especial_15;
    
        [DataMember]
        public string Especial_16
        {
            get
            {
                return _Especial_16;
            }
            set
            {
                if (_Especial_16 != value)
                {
                    _Especial_16 = value;
                    OnPropertyChanged("Especial_16");
                }
            }
        }
        private string _Especial_16;
    
        [DataMember]
        public string Especial_17
        {
            get
            {
                return _Especial_17;
            }
            set
            {
                if (_Especial_17 != value)
                {
                    _Especial_17 = value;
                    OnPropertyChanged("Especial_17");
                }
            }
        }
        private string _Especial_17;
    
        [DataMember]
        public string Especial_18
        {
            get
            {
                return _Especial_18;
            }
            set
            {
                if (_Especial_18 != value)
                {
                    _Especial_18 = value;
                    OnPropertyChanged("Especial_18");
                }
            }
        }
        private string _Especial_18;
    
        [DataMember]
        public string Especial_19
        {
            get
            {
                return _Especial_19;
            }
            set
            {
                if (_Especial_19 != value)
                {
                    _Especial_19 = value;
                    OnPropertyChanged("Especial_19");
                }
            }
        }
        private string _Especial_19;
    
        /// <summary>
        /// Strings are compared ordinally and case-sensitively. Changing "abc" to "ABC" counts as a
        /// change and marks the object Modified, and so does adding a trailing space.
        /// </summary>
        [DataMember]
        public string Especial_20
        {
            get
            {
                return _Especial_20;
            }
            set
            {
                if (_Especial_20 != value)
                {
                    _Especial_20 = value;
                    OnPropertyChanged("Especial_20");
                }
            }
        }
        private string _Especial_20;
    
        [DataMember]
        public string Especial_21
        {
            get
            {
                return _Especial_21;
            }
            set
            {
                if (_Especial_21 != value)
                {
                    _Especial_21 = value;
                    OnPropertyChanged("Especial_21");
                }
            }
        }
        private string _Especial_21;
    
        [DataMember]
        public string Especial_22
        {
            get
            {
                return _Especial_22;
            }
            set
            {
                if (_Especial_22 != value)
                {
                    _Especial_22 = value;
                    OnPropertyChanged("Especial_22");
                }
            }
        }
        private string _Especial_22;
    
        [DataMember]
        public string Especial_23
        {
            get
            {
                return _Especial_23;
            }
            set
            {
                if (_Especial_23 != value)
                {
                    _Especial_23 = value;
                    OnPropertyChanged("Especial_23");
                }
            }
        }
        private string _Especial_23;
    
        [DataMember]
        public string Especial_24
        {
            get
            {
                return _Especial_24;
            }
            set
            {
                if (_Especial_24 != value)
                {
                    _Especial_24 = value;
                    OnPropertyChanged("Especial_24");
                }
            }
        }
        private string _Especial_24;
    
        [DataMember]
        public string Especial_25
        {
            get
            {
                return _Especial_25;
            }
            set
            {
                if (_Especial_25 != value)
                {
                    _Especial_25 = value;
                    OnPropertyChanged("Especial_25");
                }
            }
        }
        private string _Especial_25;
    
        [DataMember]
        public string Especial_26
        {
            get
            {
                return _Especial_26;
            }
            set
            {
                if (_Especial_26 != value)
                {
                    _Especial_26 = value;
                    OnPropertyChanged("Especial_26");
                }
            }
        }
        private string _Especial_26;
    
        [DataMember]
        public string Especial_27
        {
            get
            {
                return _Especial_27;
            }
            set
            {
                if (_Especial_27 != value)
                {
                    _Especial_27 = value;
                    OnPropertyChanged("Especial_27");
                }
            }
        }
        private string _Especial_27;
    
        [DataMember]
        public string Especial_28
        {
            get
            {
                return _Especial_28;
            }
            set
            {
                if (_Especial_28 != value)
                {
                    _Especial_28 = value;
                    OnPropertyChanged("Especial_28");
                }
            }
        }
        private string _Especial_28;
    
        [DataMember]
        public string Especial_29
        {
            get
            {
                return _Especial_29;
            }
            set
            {
                if (_Especial_29 != value)
                {
                    _Especial_29 = value;
                    OnPropertyChanged("Especial_29");
                }
            }
        }
        private string _Especial_29;
    
        /// <summary>
        /// Notification happens synchronously inside the setter. Any handler attached to
        /// PropertyChanged runs before the assignment statement returns to the caller.
        /// </summary>
        [DataMember]
        public string Especial_30
        {
            get
            {
                return _Especial_30;
            }
            set
            {
                if (_Especial_30 != value)
                {
                    _Especial_30 = value;
                    OnPropertyChanged("Especial_30");
                }
            }
        }
        private string _Especial_30;
    
        [DataMember]
        public string Especial_31
        {
            get
            {
                return _Especial_31;
            }
            set
            {
                if (_Especial_31 != value)
                {
                    _Especial_31 = value;
                    OnPropertyChanged("Especial_31");
                }
            }
        }
        private string _Especial_31;
    
        [DataMember]
        public string Especial_32
        {
            get
            {
                return _Especial_32;
            }
            set
            {
                if (_Especial_32 != value)
                {
                    _Especial_32 = value;
                    OnPropertyChanged("Especial_32");
                }
            }
        }
        private string _Especial_32;
    
        [DataMember]
        public string Especial_33
        {
            get
            {
                return _Especial_33;
            }
            set
            {
                if (_Especial_33 != value)
                {
                    _Especial_33 = value;
                    OnPropertyChanged("Especial_33");
                }
            }
        }
        private string _Especial_33;
    
        [DataMember]
        public string Especial_34
        {
            get
            {
                return _Especial_34;
            }
            set
            {
                if (_Especial_34 != value)
                {
                    _Especial_34 = value;
                    OnPropertyChanged("Especial_34");
                }
            }
        }
        private string _Especial_34;
    
        [DataMember]
        public string Especial_35
        {
            get
            {
                return _Especial_35;
            }
            set
            {
                if (_Especial_35 != value)
                {
                    _Especial_35 = value;
                    OnPropertyChanged("Especial_35");
                }
            }
        }
        private string _Especial_35;
    
        [DataMember]
        public string Especial_36
        {
            get
            {
                return _Especial_36;
            }
            set
            {
                if (_Especial_36 != value)
                {
                    _Especial_36 = value;
                    OnPropertyChanged("Especial_36");
                }
            }
        }
        private string _Especial_36;
    
        [DataMember]
        public string Especial_37
        {
            get
            {
                return _Especial_37;
            }
            set
            {
                if (_Especial_37 != value)
                {
                    _Especial_37 = value;
                    OnPropertyChanged("Especial_37");
                }
            }
        }
        private string _Especial_37;
    
        [DataMember]
        public string Especial_38
        {
            get
            {
                return _Especial_38;
            }
            set
            {
                if (_Especial_38 != value)
                {
                    _Especial_38 = value;
                    OnPropertyChanged("Especial_38");
                }
            }
        }
        private string _Especial_38;
    
        [DataMember]
        public string Especial_39
        {
            get
            {
                return _Especial_39;
            }
            set
            {
                if (_Especial_39 != value)
                {
                    _Especial_39 = value;
                    OnPropertyChanged("Especial_39");
                }
            }
        }
        private string _Especial_39;
    
        /// <summary>
        /// This is the last of the forty Especial properties. A forty-first would need its own
        /// backing field, DataMember attribute and matching literal to behave like the rest.
        /// </summary>
        [DataMember]
        public string Especial_40
        {
            get
            {
                return _Especial_40;
            }
            set
            {
                if (_Especial_40 != value)
                {
                    _Especial_40 = value;
                    OnPropertyChanged("Especial_40");
                }
            }
        }
        private string _Especial_40;
    
        /// <summary>
        /// Stored as a string, not a number, so the comparison is textual. "7" and " 7" differ, and
        /// switching between them counts as a change.
        /// </summary>
        [DataMember]
        public string DVCliente
        {
            get
            {
                return _DVCliente;
            }
            set
            {
                if (_DVCliente != value)
                {
                    _DVCliente = value;
                    OnPropertyChanged("DVCliente");
                }
            }
        }
        private string _DVCliente;
    
        [DataMember]
        public Nullable<int> IdEmp
        {
            get
            {
                return _IdEmp;
            }
            set
            {
                if (_IdEmp != value)
                {
                    _IdEmp = value;
                    OnPropertyChanged("IdEmp");
                }
            }
        }
        private Nullable<int> _IdEmp;
    
        /// <summary>
        /// PlazoTiene and InvCupoTiene are plain bools that default to false and are not linked to
        /// CupoCreditoTiene or CupoCreditoPlazo. Each flag changes only through its own setter.
        /// </summary>
        [DataMember]
        public bool PlazoTiene
        {
            get
            {
                return _PlazoTiene;
            }
            set
            {
                if (_PlazoTiene != value)
                {
                    _PlazoTiene = value;
                    OnPropertyChanged("PlazoTiene");
                }
            }
        }
        private bool _PlazoTiene;
    
        [DataMember]
        public bool InvCupoTiene
        {
            get
            {
                return _InvCupoTiene;
            }
            set
            {
                if (_InvCupoTiene != value)
                {
                    _InvCupoTiene = value;
                    OnPropertyChanged("InvCupoTiene");
                }
            }
        }
        private bool _InvCupoTiene;
    
        [DataMember]
        public Nullable<int> IdArpTarifa
        {
            get
            {
                return _IdArpTarifa;
            }
            set
            {
                if (_IdArpTarifa != value)
                {
                    _IdArpTarifa = value;
                    OnPropertyChanged("IdArpTarifa");
                }
            }
        }
        private Nullable<int> _IdArpTarifa;

        #endregion


        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// The event is an explicit interface implementation, reachable only through an
        /// INotifyPropertyChanged reference, for example
        /// ((INotifyPropertyChanged)obj).PropertyChanged += handler. Handlers accumulate in the
        /// private _propertyChanged delegate, so adding the same handler twice makes it run twice
        /// per change.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Subscriptions forward to the private delegate with += and -=. Removing a handler
            // that was never added leaves the invocation list unchanged.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The private backing event holds the combined delegate and is null while nothing is
        /// subscribed. It is not a data member, so a deserialized copy starts with no subscribers.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Every setter calls this after a real change. Because callers pass the name explicitly,
        /// CallerMemberName only supplies propertyName when a derived class calls it with no
        /// argument, and then it uses the calling member's name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Any state other than Added or Deleted becomes Modified, so an Added object stays
            // Added and a Deleted one stays Deleted after a property write. Reading ChangeTracker
            // here creates a tracker if none exists yet.
            if (ChangeTracker.State != EntityStateLocal.Added)
            {
                if (ChangeTracker.State != EntityStateLocal.Deleted)
                {
                    // Trace: with the object in any state other than Added or Deleted, assigning
                    // IdCliente = 8 over 3 passes the setter's comparison, stores 8 and reaches
                    // this line, which sets Modified. A second assignment of 8 stops at the
                    // comparison and never gets here.
                    ChangeTracker.State = EntityStateLocal.Modified;
                }
            }
    
            // The state is updated before handlers run, so a handler reading ChangeTracker.State
            // already sees the new state. With no subscribers the state change still happens and
            // only the notification is skipped.
            if (_propertyChanged != null)
            {
                // The sender is this object and the arguments carry only the property name, not
                // the old or new value. Handlers must read the property again to get the current
                // value.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


        #region ObjectWithChangeTracker Members
        /// <summary>
        /// Tracks the state of this object.
        /// </summary>
        /// <value>
        /// The change tracker.
        /// </value>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter creates the tracker lazily on first read, so ChangeTracker does not
            // return null even when the object was built without running a constructor or its
            // serialized data carried no tracker. OnPropertyChanged and OnDeserializedMethod both
            // go through this getter and can therefore create it.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            // The setter accepts any tracker, including null. After null is assigned, the next
            // read builds a fresh ObjectChangeTracker and the state the previous one held is
            // dropped. Because the property is a DataMember, the serializer assigns the
            // transmitted tracker through this setter.
            set
            {
                _changeTracker = value;
            }
        }

        /// <summary>
        /// This flag is true only between the OnDeserializing and OnDeserialized callbacks, while
        /// the serializer fills members. Its setter is private, so only those two callbacks change
        /// it, and derived classes read it through the protected getter.
        /// </summary>
        private bool _IsDeserializing;
    
        protected bool IsDeserializing
        {
            get { return _IsDeserializing; }
            private set { _IsDeserializing = value; }
        }

        private ObjectChangeTracker _changeTracker;
        #endregion
    
        #region ObjectStateManagement
    
        /// <summary>
        /// The serializer invokes this before it assigns any member. The attribute requires exactly
        /// this shape, a void method taking a StreamingContext, and the serializer rejects other
        /// signatures.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer invokes this once every member, ChangeTracker included, has been
        /// assigned, so the tracker it touches is the one that arrived in the data, if any.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so from here on the object counts as
            // fully built. Reading ChangeTracker on the next line creates a tracker if the data
            // carried none, then switches its recording on for changes made after deserialization.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }
}
