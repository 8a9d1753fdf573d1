/*
 * Holds one record as a flat set of values, each kept in a private backing field and exposed
 * through a public property whose getter returns the field and whose setter stores the incoming
 * value unchanged. No member reads or changes any other member, so the properties share no state,
 * need no order of assignment and do no validation. Callers create an instance, set whichever
 * properties they need and read them back. Non-nullable value-type properties start at 0 or false,
 * while nullable properties and strings start at null until assigned.
 */
using System.ServiceModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// A mutable class with only the implicit parameterless constructor, so every instance starts
    /// with all defaults. Being a reference type, two variables holding the same instance see each
    /// other's assignments; copying the reference does not duplicate the values.
    /// </summary>
    public class VClientes_NoRef
    {
        /// <summary>
        /// Each field below backs exactly one property of the same name without the underscore, and
        /// nothing else in the class touches it.
        /// </summary>
        private string _NomTipoIdent;
		/// <summary>
		/// A plain int defaults to 0, so an instance whose IdCliente was never set is
		/// indistinguishable here from one explicitly set to 0.
		/// </summary>
		private int _IdCliente;
		private int _IdTipoIdent;
		private string _Identificacion;
		/// <summary>
		/// The int? fields can hold null, which stays distinct from 0, so code reading them can
		/// tell an absent value from a zero one.
		/// </summary>
		private int? _IdCiudad;
		private string _CodigoInterno;
		private string _Nombre1;
		private string _Nombre2;
		private string _Apellido1;
		private string _Apellido2;
		/// <summary>
		/// Defaults to false when never assigned, so an unset instance reads as not active.
		/// </summary>
		private bool _EsActivo;
		private int? _IdTipoRegimen;
		private int? _IdCliVendedor;
		private decimal? _TarifaIca;
		/// <summary>
		/// The flag is stored independently of _CupoCreditoValor and _CupoCreditoPlazo; setting it
		/// to false does not clear those two, and setting them does not raise the flag.
		/// </summary>
		private bool _CupoCreditoTiene;
		private decimal? _CupoCreditoValor;
		private int? _CupoCreditoPlazo;
		private int? _IdLista;
		private bool _EsEspecial;
		/// <summary>
		/// _Nombres and _Apellidos are stored values, not built from _Nombre1, _Nombre2, _Apellido1
		/// and _Apellido2, so the two sets can disagree unless callers keep them in step.
		/// </summary>
		private string _Nombres;
		private string _Apellidos;
		private int _IdTipo;
		private string _NomPais1;
		/// <summary>
		/// A bool? has three states (true, false, null), unlike the plain bool _EsExcentoIvaCliente
		/// further down.
		/// </summary>
		private bool? _EsExcentoIvaRegimen;
		private int? _IdCli_Cesantia;
		private int? _IdCli_Caja;
		private int? _IdCli_Arp;
		private int? _IdCli_Pension;
		private int? _IdCli_Eps;
		private bool? _ContratoActivo;
		private decimal? _SueldoIni;
		private decimal? _ARPTarifa;
		private int? _IdContrato;
		private int? _IdPlantilla;
		private int? _IdCli_Sena;
		private int? _IdCli_ICBF;
		private int? _IdCentroCosto;
		private int? _IdEmpresa;
		private string _NomTipoRegimen;
		/// <summary>
		/// A short? holds -32768 to 32767 or null, a narrower range than the int? identifiers
		/// around it.
		/// </summary>
		private short? _IdTipoExt;
		/// <summary>
		/// Kept separately from _EsExcentoIvaRegimen; nothing here combines the two flags into one
		/// result.
		/// </summary>
		private bool _EsExcentoIvaCliente;
		private string _Direccion;
		private string _DireccionFormato1;
		private string _DireccionFormato2;
		private string _Telefonos;
		private string _Celular;
		private string _NomCiudad;
		private string _EMail;
		private string _NomTipoDir;
		private int? _CodMunicipio;
		private int? _IdDpto;
		/// <summary>
		/// Forty independent string slots, _Especial_01 to _Especial_40, each null until assigned
		/// and with no length or content limit applied here.
		/// </summary>
		private string _Especial_01;
		private string _Especial_02;
		private string _Especial_03;
		private string _Especial_04;
		private string _Especial_05;
		private string _Especial_06;
		private string _Especial_07;
		private string _Especial_08;
		private string _Especial_09;
		private string _Especial_10;
		private string _Especial_11;
		private string _Especial_12;
		private string _Especial_13;
		private string _Especial_14;
		private string _Especial_15;
		private string _Especial_16;
		private string _Especial_17;
		private string _Especial_18;
		private string _Especial_19;
		private string _Especial_20;
		private string _Especial_21;
		private string _Especial_22;
		private string _Especial_23;
		private string _Especial_24;
		private string _Especial_25;
		private string _Especial_26;
		private string _Especial_27;
		private string _Especial_28;
		private string _Especial_29;
		private string _Especial_30;
		private string _Especial_31;
		private string _Especial_32;
		private string _Especial_33;
		private string _Especial_34;
		private string _Especial_35;
		private string _Especial_36;
		private string _Especial_37;
		private string _Especial_38;
		private string _Especial_39;
		private string _Especial_40;
		private string _DVCliente;
		/// <summary>
		/// _IdEmp and _IdEmpresa are two separate int? fields; setting one leaves the other
		/// unchanged.
		/// </summary>
		private int? _IdEmp;
		/// <summary>
		/// Plain bools, so both read false on a new instance until a caller sets them.
		/// </summary>
		private bool _PlazoTiene;
		private bool _InvCupoTiene;
		/// <summary>
		/// An int? stored apart from the decimal? _ARPTarifa; neither is derived from the other.
		/// </summary>
		private int? _IdArpTarifa;

		/// <summary>
		/// Every property follows this pattern: the setter accepts any value of its type, including
		/// null or an empty string for strings, with no trimming or checking.
		/// </summary>
		public string NomTipoIdent
		{
			get { return _NomTipoIdent; }
			set { _NomTipoIdent = value; }
		}

		/// <summary>
		/// Any int is accepted, including 0 and negatives; nothing here enforces uniqueness or a
		/// positive range.
		/// </summary>
		public int IdCliente
		{
			get { return _IdCliente; }
			set { _IdCliente = value; }
		}

		public int IdTipoIdent
		{
			get { return _IdTipoIdent; }
			set { _IdTipoIdent = value; }
		}

		public string Identificacion
		{
			get { return _Identificacion; }
			set { _Identificacion = value; }
		}

		public int? IdCiudad
		{
			get { return _IdCiudad; }
			set { _IdCiudad = value; }
		}

		public string CodigoInterno
		{
			get { return _CodigoInterno; }
			set { _CodigoInterno = value; }
		}

		public string Nombre1
		{
			get { return _Nombre1; }
			set { _Nombre1 = value; }
		}

		public string Nombre2
		{
			get { return _Nombre2; }
			set { _Nombre2 = value; }
		}

		public string Apellido1
		{
			get { return _Apellido1; }
			set { _Apellido1 = value; }
		}

		public string Apellido2
		{
			get { return _Apellido2; }
			set { _Apellido2 = value; }
		}

		public bool EsActivo
		{
			get { return _EsActivo; }
			set { _EsActivo = value; }
		}

		public int? IdTipoRegimen
		{
			get { return _IdTipoRegimen; }
			set { _IdTipoRegimen = value; }
		}

		public int? IdCliVendedor
		{
			get { return _IdCliVendedor; }
			set { _IdCliVendedor = value; }
		}

		/// <summary>
		/// Stored exactly as given: no rounding, scale change or range check, so a negative or very
		/// large decimal is kept as is.
		/// </summary>
		public decimal? TarifaIca
		{
			get { return _TarifaIca; }
			set { _TarifaIca = value; }
		}

		/// <summary>
		/// Reading this flag tells nothing about CupoCreditoValor or CupoCreditoPlazo, which keep
		/// their own values whatever the flag holds.
		/// </summary>
		public bool CupoCreditoTiene
		{
			get { return _CupoCreditoTiene; }
			set { _CupoCreditoTiene = value; }
		}

		public decimal? CupoCreditoValor
		{
			get { return _CupoCreditoValor; }
			set { _CupoCreditoValor = value; }
		}

		public int? CupoCreditoPlazo
		{
			get { return _CupoCreditoPlazo; }
			set { _CupoCreditoPlazo = value; }
		}

		public int? IdLista
		{
			get { return _IdLista; }
			set { _IdLista = value; }
		}

		public bool EsEspecial
		{
			get { return _EsEspecial; }
			set { _EsEspecial = value; }
		}

		/// <summary>
		/// Returns only what was last assigned; it does not join Nombre1 and Nombre2.
		/// </summary>
		public string Nombres
		{
			get { return _Nombres; }
			set { _Nombres = value; }
		}

		public string Apellidos
		{
			get { return _Apellidos; }
			set { _Apellidos = value; }
		}

		public int IdTipo
		{
			get { return _IdTipo; }
			set { _IdTipo = value; }
		}

		public string NomPais1
		{
			get { return _NomPais1; }
			set { _NomPais1 = value; }
		}

		/// <summary>
		/// Returns null when unset, so callers comparing with true or false must allow for null.
		/// </summary>
		public bool? EsExcentoIvaRegimen
		{
			get { return _EsExcentoIvaRegimen; }
			set { _EsExcentoIvaRegimen = value; }
		}

		public int? IdCli_Cesantia
		{
			get { return _IdCli_Cesantia; }
			set { _IdCli_Cesantia = value; }
		}

		public int? IdCli_Caja
		{
			get { return _IdCli_Caja; }
			set { _IdCli_Caja = value; }
		}

		public int? IdCli_Arp
		{
			get { return _IdCli_Arp; }
			set { _IdCli_Arp = value; }
		}

		public int? IdCli_Pension
		{
			get { return _IdCli_Pension; }
			set { _IdCli_Pension = value; }
		}

		public int? IdCli_Eps
		{
			get { return _IdCli_Eps; }
			set { _IdCli_Eps = value; }
		}

		public bool? ContratoActivo
		{
			get { return _ContratoActivo; }
			set { _ContratoActivo = value; }
		}

		public decimal? SueldoIni
		{
			get { return _SueldoIni; }
			set { _SueldoIni = value; }
		}

		public decimal? ARPTarifa
		{
			get { return _ARPTarifa; }
			set { _ARPTarifa = value; }
		}

		public int? IdContrato
		{
			get { return _IdContrato; }
			set { _IdContrato = value; }
		}

		public int? IdPlantilla
		{
			get { return _IdPlantilla; }
			set { _IdPlantilla = value; }
		}

		public int? IdCli_Sena
		{
			get { return _IdCli_Sena; }
			set { _IdCli_Sena = value; }
		}

		public int? IdCli_ICBF
		{
			get { return _IdCli_ICBF; }
			set { _IdCli_ICBF = value; }
		}

		public int? IdCentroCosto
		{
			get { return _IdCentroCosto; }
			set { _IdCentroCosto = value; }
		}

		public int? IdEmpresa
		{
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		}

		public string NomTipoRegimen
		{
			get { return _NomTipoRegimen; }
			set { _NomTipoRegimen = value; }
		}

		/// <summary>
		/// Assigning an int requires an explicit cast; in an unchecked context (short)40000 wraps
		/// to -25536 before it reaches this setter.
		/// </summary>
		public short? IdTipoExt
		{
			get { return _IdTipoExt; }
			set { _IdTipoExt = value; }
		}

		/// <summary>
		/// A non-nullable bool, so unlike EsExcentoIvaRegimen it cannot report that no value was
		/// given.
		/// </summary>
		public bool EsExcentoIvaCliente
		{
			get { return _EsExcentoIvaCliente; }
			set { _EsExcentoIvaCliente = value; }
		}

		/// <summary>
		/// Direccion, DireccionFormato1 and DireccionFormato2 are three independent strings; none
		/// is formatted from another here.
		/// </summary>
		public string Direccion
		{
			get { return _Direccion; }
			set { _Direccion = value; }
		}

		public string DireccionFormato1
		{
			get { return _DireccionFormato1; }
			set { _DireccionFormato1 = value; }
		}

		public string DireccionFormato2
		{
			get { return _DireccionFormato2; }
			set { _DireccionFormato2 = value; }
		}

		public string Telefonos
		{
			get { return _Telefonos; }
			set { _Telefonos = value; }
		}

		public string Celular
		{
			get { return _Celular; }
			set { _Celular = value; }
		}

		public string NomCiudad
		{
			get { return _NomCiudad; }
			set { _NomCiudad = value; }
		}

		public string EMail
		{
			get { return _EMail; }
			set { _EMail = value; }
		}

		public string NomTipoDir
		{
			get { return _NomTipoDir; }
			set { _NomTipoDir = value; }
		}

		public int? CodMunicipio
		{
			get { return _CodMunicipio; }
			set { _CodMunicipio = value; }
		}

		public int? IdDpto
		{
			get { return _IdDpto; }
			set { _IdDpto = value; }
		}

		/// <summary>
		/// There is no indexer or collection over the Especial_ properties, so reading or writing
		/// them by number means naming each property.
		/// </summary>
		public string Especial_01
		{
			get { return _Especial_01; }
			set { _Especial_01 = value; }
		}

		public string Especial_02
		{
			get { return _Especial_02; }
			set { _Especial_02 = value; }
		}

		public string Especial_03
		{
			get { return _Especial_03; }
			set { _Especial_03 = value; }
		}

		public string Especial_04
		{
			get { return _Especial_04; }
			set { _Especial_04 = value; }
		}

		public string Especial_05
		{
			get { return _Especial_05; }
			set { _Especial_05 = value; }
		}

		public string Especial_06
		{
			get { return _Especial_06; }
			set { _Especial_06 = value; }
		}

		public string Especial_07
		{
			get { return _Especial_07; }
			set { _Especial_07 = value; }
		}

		public string Especial_08
		{
			get { return _Especial_08; }
			set { _Especial_08 = value; }
		}

		public string Especial_09
		{
			get { return _Especial_09; }
			set { _Especial_09 = value; }
		}

		public string Especial_10
		{
			get { return _Especial_10; }
			set { _Especial_10 = value; }
		}

		public string Especial_11
		{
			get { return _Especial_11; }
			set { _Especial_11 = value; }
		}

		public string Especial_12
		{
			get { return _Especial_12; }
			set { _Especial_12 = value; }
		}

		public string Especial_13
		{
			get { return _Especial_13; }
			set { _Especial_13 = value; }
		}

		public string Especial_14
		{
			get { return _Especial_14; }
			set { _Especial_14 = value; }
		}

		public string Especial_15
		{
			get { return _Especial_15; }
			set { _Especial_15 = value; }
		}

		public string Especial_16
		{
			get { return _Especial_16; }
			set { _Especial_16 = value; }
		}

		public string Especial_17
		{
			get { return _Especial_17; }
			set { _Especial_17 = value; }
		}

		public string Especial_18
		{
			get { return _Especial_18; }
			set { _Especial_18 = value; }
		}

		public string Especial_19
		{
			get { return _Especial_19; }
			set { _Especial_19 = value; }
		}

		public string Especial_20
		{
			get { return _Especial_20; }
			set { _Especial_20 = value; }
		}

		public string Especial_21
		{
			get { return _Especial_21; }
			set { _Especial_21 = value; }
		}

		public string Especial_22
		{
			get { return _Especial_22; }
			set { _Especial_22 = value; }
		}

		public string Especial_23
		{
			get { return _Especial_23; }
			set { _Especial_23 = value; }
		}

		public string Especial_24
		{
			get { return _Especial_24; }
			set { _Especial_24 = value; }
		}

		public string Especial_25
		{
			get { return _Especial_25; }
			set { _Especial_25 = value; }
		}

		public string Especial_26
		{
			get { return _Especial_26; }
			set { _Especial_26 = value; }
		}

		public string Especial_27
		{
			get { return _Especial_27; }
			set { _Especial_27 = value; }
		}

		public string Especial_28
		{
			get { return _Especial_28; }
			set { _Especial_28 = value; }
		}

		public string Especial_29
		{
			get { return _Especial_29; }
			set { _Especial_29 = value; }
		}

		public string Especial_30
		{
			get { return _Especial_30; }
			set { _Especial_30 = value; }
		}

		public string Especial_31
		{
			get { return _Especial_31; }
			set { _Especial_31 = value; }
		}

		public string Especial_32
		{
			get { return _Especial_32; }
			set { _Especial_32 = value; }
		}

		public string Especial_33
		{
			get { return _Especial_33; }
			set { _Especial_33 = value; }
		}

		public string Especial_34
		{
			get { return _Especial_34; }
			set { _Especial_34 = value; }
		}

		public string Especial_35
		{
			get { return _Especial_35; }
			set { _Especial_35 = value; }
		}

		public string Especial_36
		{
			get { return _Especial_36; }
			set { _Especial_36 = value; }
		}

		public string Especial_37
		{
			get { return _Especial_37; }
			set { _Especial_37 = value; }
		}

		public string Especial_38
		{
			get { return _Especial_38; }
			set { _Especial_38 = value; }
		}

		public string Especial_39
		{
			get { return _Especial_39; }
			set { _Especial_39 = value; }
		}

		/// <summary>
		/// The last of the forty Especial_ slots; adding one means adding both a field and a
		/// matching property.
		/// </summary>
		public string Especial_40
		{
			get { return _Especial_40; }
			set { _Especial_40 = value; }
		}

		/// <summary>
		/// Stored separately from Identificacion and neither computed nor checked against it here.
		/// </summary>
		public string DVCliente
		{
			get { return _DVCliente; }
			set { _DVCliente = value; }
		}

		/// <summary>
		/// Independent of IdEmpresa; the two can hold different values on the same instance.
		/// </summary>
		public int? IdEmp
		{
			get { return _IdEmp; }
			set { _IdEmp = value; }
		}

		public bool PlazoTiene
		{
			get { return _PlazoTiene; }
			set { _PlazoTiene = value; }
		}

		public bool InvCupoTiene
		{
			get { return _InvCupoTiene; }
			set { _InvCupoTiene = value; }
		}

		/// <summary>
		/// The final property; like the rest it only passes its value through to the backing field.
		/// </summary>
		public int? IdArpTarifa
		{
			get { return _IdArpTarifa; }
			set { _IdArpTarifa = value; }
		}
    }
}
