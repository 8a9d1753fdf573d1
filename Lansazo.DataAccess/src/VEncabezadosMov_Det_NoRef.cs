#pragma warning disable 1591

namespace Lansazo.DataAccess
{
	public partial class VEncabezadosMov_Det_NoRef
	{
		/// <summary>
		/// IdEncab is a non-nullable int, so it can never hold null. An instance whose IdEncab was
		/// never assigned reports 0, which a reader cannot tell apart from an explicit 0. The
		/// setter stores any int, negatives included.
		/// </summary>
		private int _IdEncab;		public int IdEncab {
			get { return _IdEncab; }
			set { _IdEncab = value; }
		}
		private int _IdDocumento;		public int IdDocumento {
			get { return _IdDocumento; }
			set { _IdDocumento = value; }
		}
		/// <summary>
		/// IdPrefijo is returned exactly as stored: null, empty and whitespace values are all kept
		/// as given, with no trimming or length check.
		/// </summary>
		private string _IdPrefijo;		public string IdPrefijo {
			get { return _IdPrefijo; }
			set { _IdPrefijo = value; }
		}
		/// <summary>
		/// NumDocumento is an int, so it holds only whole numbers up to int range and keeps no
		/// formatting of its own.
		/// </summary>
		private int _NumDocumento;		public int NumDocumento {
			get { return _NumDocumento; }
			set { _NumDocumento = value; }
		}
		/// <summary>
		/// Fecha is DateTime?, so null stays distinct from every date. The stored DateTime keeps
		/// the time of day and Kind it was assigned with, so callers comparing dates must allow for
		/// both null and time parts.
		/// </summary>
		private System.DateTime? _Fecha;		public System.DateTime? Fecha {
			get { return _Fecha; }
			set { _Fecha = value; }
		}
		private string _Nota;		public string Nota {
			get { return _Nota; }
			set { _Nota = value; }
		}
		private string _NomFormaPago;		public string NomFormaPago {
			get { return _NomFormaPago; }
			set { _NomFormaPago = value; }
		}
		private string _NomDocumento;		public string NomDocumento {
			get { return _NomDocumento; }
			set { _NomDocumento = value; }
		}
		private string _EmpresaNombre;		public string EmpresaNombre {
			get { return _EmpresaNombre; }
			set { _EmpresaNombre = value; }
		}
		/// <summary>
		/// NombresCliente1 and NombresCliente2 are separate strings that nothing here joins, so any
		/// combined text must be built by the caller, and either one may be null on its own.
		/// </summary>
		private string _NombresCliente1;		public string NombresCliente1 {
			get { return _NombresCliente1; }
			set { _NombresCliente1 = value; }
		}
		private string _NombresCliente2;		public string NombresCliente2 {
			get { return _NombresCliente2; }
			set { _NombresCliente2 = value; }
		}
		private string _Direccion;		public string Direccion {
			get { return _Direccion; }
			set { _Direccion = value; }
		}
		private string _NomMoneda;		public string NomMoneda {
			get { return _NomMoneda; }
			set { _NomMoneda = value; }
		}
		/// <summary>
		/// Vence is not checked against Fecha, so it may be earlier than Fecha, or null while Fecha
		/// is set.
		/// </summary>
		private System.DateTime? _Vence;		public System.DateTime? Vence {
			get { return _Vence; }
			set { _Vence = value; }
		}
		private string _NumPlaca;		public string NumPlaca {
			get { return _NumPlaca; }
			set { _NumPlaca = value; }
		}
		private string _NumChasis;		public string NumChasis {
			get { return _NumChasis; }
			set { _NumChasis = value; }
		}
		private string _IdAutomotor;		public string IdAutomotor {
			get { return _IdAutomotor; }
			set { _IdAutomotor = value; }
		}
		private string _Identificacion;		public string Identificacion {
			get { return _Identificacion; }
			set { _Identificacion = value; }
		}
		private string _EmpresaNit;		public string EmpresaNit {
			get { return _EmpresaNit; }
			set { _EmpresaNit = value; }
		}
		private string _Telefonos;		public string Telefonos {
			get { return _Telefonos; }
			set { _Telefonos = value; }
		}
		private string _NomPc;		public string NomPc {
			get { return _NomPc; }
			set { _NomPc = value; }
		}
		/// <summary>
		/// NumDocumentoExt is a string while NumDocumento is an int. The string keeps a value such
		/// as "007" with its leading zeros, whereas the int holding the same digits reports 7.
		/// </summary>
		private string _NumDocumentoExt;		public string NumDocumentoExt {
			get { return _NumDocumentoExt; }
			set { _NumDocumentoExt = value; }
		}
		private string _NomCiudad;		public string NomCiudad {
			get { return _NomCiudad; }
			set { _NomCiudad = value; }
		}
		private string _NumMotor;		public string NumMotor {
			get { return _NumMotor; }
			set { _NumMotor = value; }
		}
		/// <summary>
		/// Kilometraje is int? while most ids here are plain int. Null here means nothing was set,
		/// and 0 is a stored value; non-null values span the full int range.
		/// </summary>
		private int? _Kilometraje;		public int? Kilometraje {
			get { return _Kilometraje; }
			set { _Kilometraje = value; }
		}
		private string _Modelo;		public string Modelo {
			get { return _Modelo; }
			set { _Modelo = value; }
		}
		private string _Color;		public string Color {
			get { return _Color; }
			set { _Color = value; }
		}
		private string _NomMarca;		public string NomMarca {
			get { return _NomMarca; }
			set { _NomMarca = value; }
		}
		private string _EmpresaDireccion;		public string EmpresaDireccion {
			get { return _EmpresaDireccion; }
			set { _EmpresaDireccion = value; }
		}
		private string _EmpresaTelefono;		public string EmpresaTelefono {
			get { return _EmpresaTelefono; }
			set { _EmpresaTelefono = value; }
		}
		private string _EmpresaCorreoElect;		public string EmpresaCorreoElect {
			get { return _EmpresaCorreoElect; }
			set { _EmpresaCorreoElect = value; }
		}
		/// <summary>
		/// NIT and EmpresaNit are separate strings with no link in code, so setting one leaves the
		/// other unchanged.
		/// </summary>
		private string _NIT;		public string NIT {
			get { return _NIT; }
			set { _NIT = value; }
		}
		private string _TelefonoContacto;		public string TelefonoContacto {
			get { return _TelefonoContacto; }
			set { _TelefonoContacto = value; }
		}
		private string _NombresContacto;		public string NombresContacto {
			get { return _NombresContacto; }
			set { _NombresContacto = value; }
		}
		private string _EmailContacto;		public string EmailContacto {
			get { return _EmailContacto; }
			set { _EmailContacto = value; }
		}
		private string _CargoContacto;		public string CargoContacto {
			get { return _CargoContacto; }
			set { _CargoContacto = value; }
		}
		/// <summary>
		/// ValorTRM is a non-nullable decimal that starts at 0. A caller multiplying by it before
		/// it is set gets 0 (100 × 0 = 0), and a caller dividing by it gets a
		/// DivideByZeroException.
		/// </summary>
		private decimal _ValorTRM;		public decimal ValorTRM {
			get { return _ValorTRM; }
			set { _ValorTRM = value; }
		}
		private string _NombreVend;		public string NombreVend {
			get { return _NombreVend; }
			set { _NombreVend = value; }
		}
		private string _NombreVend2;		public string NombreVend2 {
			get { return _NombreVend2; }
			set { _NombreVend2 = value; }
		}
		private string _NomEstado;		public string NomEstado {
			get { return _NomEstado; }
			set { _NomEstado = value; }
		}
		private string _EmailCli;		public string EmailCli {
			get { return _EmailCli; }
			set { _EmailCli = value; }
		}
		private string _CelularCli;		public string CelularCli {
			get { return _CelularCli; }
			set { _CelularCli = value; }
		}
		/// <summary>
		/// IdEncabMov is a plain int while IdEncabMov2 further down is int?. The first always holds
		/// a number (0 by default), and only the second can be null.
		/// </summary>
		private int _IdEncabMov;		public int IdEncabMov {
			get { return _IdEncabMov; }
			set { _IdEncabMov = value; }
		}
		private int _IdInventario;		public int IdInventario {
			get { return _IdInventario; }
			set { _IdInventario = value; }
		}
		private int _IdBodega;		public int IdBodega {
			get { return _IdBodega; }
			set { _IdBodega = value; }
		}
		/// <summary>
		/// IdLote is nullable while IdInventario and IdBodega are not, so only IdLote can report
		/// that no value was assigned.
		/// </summary>
		private int? _IdLote;		public int? IdLote {
			get { return _IdLote; }
			set { _IdLote = value; }
		}
		/// <summary>
		/// Cantidad, ValorUnitario and Dcto are stored as given, and no total is computed from
		/// them. Setting Cantidad to 3 and ValorUnitario to 10 leaves TotalMov at whatever it held
		/// before, null on a new instance.
		/// </summary>
		private decimal _Cantidad;		public decimal Cantidad {
			get { return _Cantidad; }
			set { _Cantidad = value; }
		}
		private int? _IdUnidad;		public int? IdUnidad {
			get { return _IdUnidad; }
			set { _IdUnidad = value; }
		}
		/// <summary>
		/// The setter applies no rounding, so a decimal keeps all the digits it was assigned, up to
		/// the type's 28 to 29 significant digits.
		/// </summary>
		private decimal _ValorUnitario;		public decimal ValorUnitario {
			get { return _ValorUnitario; }
			set { _ValorUnitario = value; }
		}
		private string _NotaMov;		public string NotaMov {
			get { return _NotaMov; }
			set { _NotaMov = value; }
		}
		private decimal _IVAporc;		public decimal IVAporc {
			get { return _IVAporc; }
			set { _IVAporc = value; }
		}
		private System.DateTime? _VenceMov;		public System.DateTime? VenceMov {
			get { return _VenceMov; }
			set { _VenceMov = value; }
		}
		/// <summary>
		/// TotalMov is decimal?, so null stays distinct from 0. Arithmetic with it uses lifted
		/// operators, so null + 5m yields null unless the caller checks HasValue or uses
		/// GetValueOrDefault.
		/// </summary>
		private decimal? _TotalMov;		public decimal? TotalMov {
			get { return _TotalMov; }
			set { _TotalMov = value; }
		}
		private decimal? _ValorImptoConsumo;		public decimal? ValorImptoConsumo {
			get { return _ValorImptoConsumo; }
			set { _ValorImptoConsumo = value; }
		}
		/// <summary>
		/// FactorCantidad defaults to 0 like every non-nullable decimal here, so multiplying a
		/// quantity by it before it is set yields 0.
		/// </summary>
		private decimal _FactorCantidad;		public decimal FactorCantidad {
			get { return _FactorCantidad; }
			set { _FactorCantidad = value; }
		}
		private int _IdCliente;		public int IdCliente {
			get { return _IdCliente; }
			set { _IdCliente = value; }
		}
		private decimal _Dcto;		public decimal Dcto {
			get { return _Dcto; }
			set { _Dcto = value; }
		}
		private int? _IdCentroCostoMov;		public int? IdCentroCostoMov {
			get { return _IdCentroCostoMov; }
			set { _IdCentroCostoMov = value; }
		}
		private string _NumSerial;		public string NumSerial {
			get { return _NumSerial; }
			set { _NumSerial = value; }
		}
		/// <summary>
		/// EsVisible starts false on a new instance and stays false until set to true. EsBloqueado,
		/// EsAnulado and EsExcluir start false in the same way.
		/// </summary>
		private bool _EsVisible;		public bool EsVisible {
			get { return _EsVisible; }
			set { _EsVisible = value; }
		}
		private string _DocCruce;		public string DocCruce {
			get { return _DocCruce; }
			set { _DocCruce = value; }
		}
		private decimal? _ValorUnitarioExt;		public decimal? ValorUnitarioExt {
			get { return _ValorUnitarioExt; }
			set { _ValorUnitarioExt = value; }
		}
		/// <summary>
		/// IdEncabMov2 has no relation in code to IdEncabMov; either may be set without the other.
		/// </summary>
		private int? _IdEncabMov2;		public int? IdEncabMov2 {
			get { return _IdEncabMov2; }
			set { _IdEncabMov2 = value; }
		}
		private System.DateTime? _PeriodoIni;		public System.DateTime? PeriodoIni {
			get { return _PeriodoIni; }
			set { _PeriodoIni = value; }
		}
		private int? _IdInmueble;		public int? IdInmueble {
			get { return _IdInmueble; }
			set { _IdInmueble = value; }
		}
		/// <summary>
		/// FactorMovim is a short, so it holds only −32768 to 32767. Assigning an int needs an
		/// explicit cast: an int variable holding 40000 becomes −25536 in an unchecked context and
		/// throws OverflowException in a checked one.
		/// </summary>
		private short _FactorMovim;		public short FactorMovim {
			get { return _FactorMovim; }
			set { _FactorMovim = value; }
		}
		/// <summary>
		/// CostoPromCosto, CostoPromCant and CostoPromValor are independent nullable decimals.
		/// Nothing enforces a relation among them, so each may be null while the others hold
		/// values.
		/// </summary>
		private decimal? _CostoPromCosto;		public decimal? CostoPromCosto {
			get { return _CostoPromCosto; }
			set { _CostoPromCosto = value; }
		}
		private decimal? _CostoPromCant;		public decimal? CostoPromCant {
			get { return _CostoPromCant; }
			set { _CostoPromCant = value; }
		}
		private decimal? _CostoPromValor;		public decimal? CostoPromValor {
			get { return _CostoPromValor; }
			set { _CostoPromValor = value; }
		}
		/// <summary>
		/// FinanNumCuotas and FinanAporte are int? while FinanInteres is decimal?, so only
		/// FinanInteres can hold a fraction. Putting 2.5m into either int? needs a cast, which
		/// truncates toward zero to 2.
		/// </summary>
		private int? _FinanNumCuotas;		public int? FinanNumCuotas {
			get { return _FinanNumCuotas; }
			set { _FinanNumCuotas = value; }
		}
		private decimal? _FinanInteres;		public decimal? FinanInteres {
			get { return _FinanInteres; }
			set { _FinanInteres = value; }
		}
		private int? _FinanAporte;		public int? FinanAporte {
			get { return _FinanAporte; }
			set { _FinanAporte = value; }
		}
		/// <summary>
		/// PeriodoFin is not checked against PeriodoIni, so it may precede PeriodoIni, or either
		/// may be null alone.
		/// </summary>
		private System.DateTime? _PeriodoFin;		public System.DateTime? PeriodoFin {
			get { return _PeriodoFin; }
			set { _PeriodoFin = value; }
		}
		/// <summary>
		/// Especial_01 through Especial_40 are forty string slots with identical plain accessors.
		/// No other member reads them, so their contents carry only what callers put in them, and
		/// each is null on a new instance.
		/// </summary>
		private string _Especial_01;		public string Especial_01 {
			get { return _Especial_01; }
			set { _Especial_01 = value; }
		}
		private string _Especial_02;		public string Especial_02 {
			get { return _Especial_02; }
			set { _Especial_02 = value; }
		}
		private string _Especial_03;		public string Especial_03 {
			get { return _Especial_03; }
			set { _Especial_03 = value; }
		}
		private string _Especial_04;		public string Especial_04 {
			get { return _Especial_04; }
			set { _Especial_04 = value; }
		}
		private string _Especial_05;		public string Especial_05 {
			get { return _Especial_05; }
			set { _Especial_05 = value; }
		}
		private string _Especial_06;		public string Especial_06 {
			get { return _Especial_06; }
			set { _Especial_06 = value; }
		}
		private string _Especial_07;		public string Especial_07 {
			get { return _Especial_07; }
			set { _Especial_07 = value; }
		}
		private string _Especial_08;		public string Especial_08 {
			get { return _Especial_08; }
			set { _Especial_08 = value; }
		}
		private string _Especial_09;		public string Especial_09 {
			get { return _Especial_09; }
			set { _Especial_09 = value; }
		}
		private string _Especial_10;		public string Especial_10 {
			get { return _Especial_10; }
			set { _Especial_10 = value; }
		}
		private string _Especial_11;		public string Especial_11 {
			get { return _Especial_11; }
			set { _Especial_11 = value; }
		}
		private string _Especial_12;		public string Especial_12 {
			get { return _Especial_12; }
			set { _Especial_12 = value; }
		}
		private string _Especial_13;		public string Especial_13 {
			get { return _Especial_13; }
			set { _Especial_13 = value; }
		}
		private string _Especial_14;		public string Especial_14 {
			get { return _Especial_14; }
			set { _Especial_14 = value; }
		}
		private string _Especial_15;		public string Especial_15 {
			get { return _Especial_15; }
			set { _Especial_15 = value; }
		}
		private string _Especial_16;		public string Especial_16 {
			get { return _Especial_16; }
			set { _Especial_16 = value; }
		}
		private string _Especial_17;		public string Especial_17 {
			get { return _Especial_17; }
			set { _Especial_17 = value; }
		}
		private string _Especial_18;		public string Especial_18 {
			get { return _Especial_18; }
			set { _Especial_18 = value; }
		}
		private string _Especial_19;		public string Especial_19 {
			get { return _Especial_19; }
			set { _Especial_19 = value; }
		}
		private string _Especial_20;		public string Especial_20 {
			get { return _Especial_20; }
			set { _Especial_20 = value; }
		}
		private string _Especial_21;		public string Especial_21 {
			get { return _Especial_21; }
			set { _Especial_21 = value; }
		}
		private string _Especial_22;		public string Especial_22 {
			get { return _Especial_22; }
			set { _Especial_22 = value; }
		}
		private string _Especial_23;		public string Especial_23 {
			get { return _Especial_23; }
			set { _Especial_23 = value; }
		}
		private string _Especial_24;		public string Especial_24 {
			get { return _Especial_24; }
			set { _Especial_24 = value; }
		}
		private string _Especial_25;		public string Especial_25 {
			get { return _Especial_25; }
			set { _Especial_25 = value; }
		}
		private string _Especial_26;		public string Especial_26 {
			get { return _Especial_26; }
			set { _Especial_26 = value; }
		}
		private string _Especial_27;		public string Especial_27 {
			get { return _Especial_27; }
			set { _Especial_27 = value; }
		}
		private string _Especial_28;		public string Especial_28 {
			get { return _Especial_28; }
			set { _Especial_28 = value; }
		}
		private string _Especial_29;		public string Especial_29 {
			get { return _Especial_29; }
			set { _Especial_29 = value; }
		}
		private string _Especial_30;		public string Especial_30 {
			get { return _Especial_30; }
			set { _Especial_30 = value; }
		}
		private string _Especial_31;		public string Especial_31 {
			get { return _Especial_31; }
			set { _Especial_31 = value; }
		}
		private string _Especial_32;		public string Especial_32 {
			get { return _Especial_32; }
			set { _Especial_32 = value; }
		}
		private string _Especial_33;		public string Especial_33 {
			get { return _Especial_33; }
			set { _Especial_33 = value; }
		}
		private string _Especial_34;		public string Especial_34 {
			get { return _Especial_34; }
			set { _Especial_34 = value; }
		}
		private string _Especial_35;		public string Especial_35 {
			get { return _Especial_35; }
			set { _Especial_35 = value; }
		}
		private string _Especial_36;		public string Especial_36 {
			get { return _Especial_36; }
			set { _Especial_36 = value; }
		}
		private string _Especial_37;		public string Especial_37 {
			get { return _Especial_37; }
			set { _Especial_37 = value; }
		}
		private string _Especial_38;		public string Especial_38 {
			get { return _Especial_38; }
			set { _Especial_38 = value; }
		}
		private string _Especial_39;		public string Especial_39 {
			get { return _Especial_39; }
			set { _Especial_39 = value; }
		}
		/// <summary>
		/// Especial_40 is the last of the slots. Any added slot would need its own field and
		/// property pair in the same shape to behave like the others.
		/// </summary>
		private string _Especial_40;		public string Especial_40 {
			get { return _Especial_40; }
			set { _Especial_40 = value; }
		}
		/// <summary>
		/// EsBloqueado and EsAnulado are independent bools, and nothing here stops both from being
		/// true at once.
		/// </summary>
		private bool _EsBloqueado;		public bool EsBloqueado {
			get { return _EsBloqueado; }
			set { _EsBloqueado = value; }
		}
		private bool _EsAnulado;		public bool EsAnulado {
			get { return _EsAnulado; }
			set { _EsAnulado = value; }
		}
		/// <summary>
		/// FechaIniActividad and FechaFinActividad, like the Periodo pair, are not ordered by any
		/// check, and either may be null.
		/// </summary>
		private System.DateTime? _FechaIniActividad;		public System.DateTime? FechaIniActividad {
			get { return _FechaIniActividad; }
			set { _FechaIniActividad = value; }
		}
		private System.DateTime? _FechaFinActividad;		public System.DateTime? FechaFinActividad {
			get { return _FechaFinActividad; }
			set { _FechaFinActividad = value; }
		}
		private int? _IdEmpleado;		public int? IdEmpleado {
			get { return _IdEmpleado; }
			set { _IdEmpleado = value; }
		}
		private string _NomAutomotor;		public string NomAutomotor {
			get { return _NomAutomotor; }
			set { _NomAutomotor = value; }
		}
		/// <summary>
		/// SubTotalMov is not derived from TotalMov or any other member. The two can disagree,
		/// since each holds only what a caller last assigned.
		/// </summary>
		private decimal? _SubTotalMov;		public decimal? SubTotalMov {
			get { return _SubTotalMov; }
			set { _SubTotalMov = value; }
		}
		private string _NombresEmpleadoMov;		public string NombresEmpleadoMov {
			get { return _NombresEmpleadoMov; }
			set { _NombresEmpleadoMov = value; }
		}
		/// <summary>
		/// CantidadIni and CantidadFin are nullable and unrelated in code. A difference between
		/// them has to be computed by the caller and is null when either side is null, for example
		/// 8m - null gives null.
		/// </summary>
		private decimal? _CantidadIni;		public decimal? CantidadIni {
			get { return _CantidadIni; }
			set { _CantidadIni = value; }
		}
		private decimal? _CantidadFin;		public decimal? CantidadFin {
			get { return _CantidadFin; }
			set { _CantidadFin = value; }
		}
		private string _NotaDcto;		public string NotaDcto {
			get { return _NotaDcto; }
			set { _NotaDcto = value; }
		}
		private decimal? _CantidadDcto;		public decimal? CantidadDcto {
			get { return _CantidadDcto; }
			set { _CantidadDcto = value; }
		}
		/// <summary>
		/// NomUnidad1, Cantidad1 and IdUnidad1 are fields separate from NomUnidad, Cantidad and
		/// IdUnidad, and nothing converts between them. Setting Cantidad to 4 leaves Cantidad1
		/// unchanged.
		/// </summary>
		private string _NomUnidad1;		public string NomUnidad1 {
			get { return _NomUnidad1; }
			set { _NomUnidad1 = value; }
		}
		private decimal? _Cantidad1;		public decimal? Cantidad1 {
			get { return _Cantidad1; }
			set { _Cantidad1 = value; }
		}
		private string _NomUnidad;		public string NomUnidad {
			get { return _NomUnidad; }
			set { _NomUnidad = value; }
		}
		private int? _IdUnidad1;		public int? IdUnidad1 {
			get { return _IdUnidad1; }
			set { _IdUnidad1 = value; }
		}
		/// <summary>
		/// IdEmpresa is a plain int, so an unset instance reports 0 rather than null.
		/// </summary>
		private int _IdEmpresa;		public int IdEmpresa {
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		}
		private bool _EsExcluir;		public bool EsExcluir {
			get { return _EsExcluir; }
			set { _EsExcluir = value; }
		}
		private string _CodDocumento;		public string CodDocumento {
			get { return _CodDocumento; }
			set { _CodDocumento = value; }
		}
		private string _MovBase;		public string MovBase {
			get { return _MovBase; }
			set { _MovBase = value; }
		}
		private string _CodInventario;		public string CodInventario {
			get { return _CodInventario; }
			set { _CodInventario = value; }
		}
		private string _NomInventario;		public string NomInventario {
			get { return _NomInventario; }
			set { _NomInventario = value; }
		}
		private string _EmpresaDV;		public string EmpresaDV {
			get { return _EmpresaDV; }
			set { _EmpresaDV = value; }
		}
		private decimal? _ValorComision;		public decimal? ValorComision {
			get { return _ValorComision; }
			set { _ValorComision = value; }
		}
	}
}
#pragma warning restore 1591
