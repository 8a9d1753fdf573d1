/*
 * Holds one flat record of values as a plain mutable object. Each private field is exposed by one
 * public property whose getter returns the field and whose setter overwrites it, with no
 * validation, conversion or change tracking. Nothing in the class ties fields together, so the
 * code that fills or reads an instance alone decides which combinations make sense. Non-nullable
 * members start at their type defaults (0, false, DateTime.MinValue) and string members start as
 * null, so an instance that was never filled looks like a record of zeros and false flags rather
 * than an empty one. The class is partial, so other declarations of it may add members alongside
 * these.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.ServiceModel;
namespace Lansazo.DataAccess
{ 
	public partial class Audit_Clientes_NoRef
	{
		/// <summary>
		/// Non-nullable, so a new instance reports 0 here until a caller sets it, and a stored 0
		/// can't be told apart from an unset value.
		/// </summary>
		private int _IdAudit_Cli;
		private int _IdCliente;
		private int _IdTipoIdent;
		private string _Identificacion;
		private string _DVCliente;
		/// <summary>
		/// Nullable ints like this one can carry null to mean no value, unlike the plain int fields
		/// above, which always hold a number.
		/// </summary>
		private int? _IdCiudad;
		private string _CodigoInterno;
		private string _Nombre1;
		private string _Nombre2;
		private string _Apellido1;
		private string _Apellido2;
		private bool _EsActivo;
		private string _Nota;
		private int? _IdTipoRegimen;
		/// <summary>
		/// No scale, rounding or range is applied; whatever decimal the caller assigns, negative or
		/// zero included, is kept exactly as given.
		/// </summary>
		private decimal? _TarifaIca;
		private bool _EsReteICA;
		private int? _IdCliVendedor;
		private int? _IdAgrup1;
		private int? _IdAgrup2;
		private int? _IdAgrup3;
		private int? _IdZona1;
		private int? _IdZona2;
		private int? _IdZona3;
		/// <summary>
		/// This flag and the two credit fields below are independent: the class lets
		/// CupoCreditoTiene be false while CupoCreditoPlazo and CupoCreditoValor hold values, or be
		/// true while both are null.
		/// </summary>
		private bool _CupoCreditoTiene;
		private int? _CupoCreditoPlazo;
		private decimal? _CupoCreditoValor;
		private int? _IdLista;
		/// <summary>
		/// The only nullable bool in the class, so it has three states, true, false and null, and
		/// code reading it must handle null, for example with GetValueOrDefault(), which turns null
		/// into false.
		/// </summary>
		private bool? _ComisionTiene;
		private bool _EsImptoNal;
		private bool _EsImptoLoc;
		private bool _EsEspecial;
		private bool _EsAutoRetenedor;
		private int? _IdPais;
		private int _IdEstablec;
		private bool _Sist_EsProcesado;
		private int _Sist_TipoOperacion;
		private int _Sist_IdUsuario;
		private string _Sist_NomUsuario;
		/// <summary>
		/// A plain DateTime defaults to DateTime.MinValue when never set, and no DateTimeKind or
		/// time zone is enforced on assignment.
		/// </summary>
		private DateTime _Sist_Fecha;
		/// <summary>
		/// The Ad-prefixed string fields sit next to Id fields of similar names, but nothing in
		/// this class keeps them in step; changing an Id property leaves the matching string
		/// untouched, so callers must set both.
		/// </summary>
		private string _AdNomTipoIdent;
		private string _AdNomCiudad;
		private string _AdNomTipoRegimen;
		private string _AdNomVendedor;
		private string _AdNomAgrup1;
		private string _AdNomAgrup2;
		private string _AdNomAgrup3;
		private string _AdNomZona1;
		private string _AdNomZona2;
		private string _AdNomZona3;
		private string _AdNomLista;
		private string _AdNomPais;
		private int? _IdActividad;
		private bool _EsCree;
		private int? _IdCuentaCree;
		private int? _IdRiesgo;
		/// <summary>
		/// Nullable, unlike Sist_Fecha, so null rather than DateTime.MinValue marks an absent date
		/// here and in the two date fields that follow it.
		/// </summary>
		private DateTime? _FechaCreacion;
		private DateTime? _FechaUltModificacion;
		private string _AdNomActividad;
		private string _AdNomCuentaCree;
		private string _AdNomRiesgo;
		private int? _IdMetodoMora;
		/// <summary>
		/// The two rate fields are not compared with each other; TasaMoraParteSuperior may be set
		/// below TasaMoraParteInferior and both are stored unchanged.
		/// </summary>
		private decimal? _TasaMoraParteSuperior;
		private decimal? _TasaMoraParteInferior;
		private DateTime? _FechaIngreso;
		private bool _EsExentoIVA;
		private bool _PlazoTiene;
		private bool _InvCupoTiene;
		/// <summary>
		/// Every property from here down has the same shape: get returns the backing field and set
		/// assigns it, so reading right after writing returns the value just written and setters
		/// can run in any order.
		/// </summary>
		public int IdAudit_Cli
		{ 
			get { return this._IdAudit_Cli; }
			set { this._IdAudit_Cli = value; }
		}
		
		public int IdCliente
		{ 
			get { return this._IdCliente; }
			set { this._IdCliente = value; }
		}
		
		public int IdTipoIdent
		{ 
			get { return this._IdTipoIdent; }
			set { this._IdTipoIdent = value; }
		}
		
		/// <summary>
		/// The getter hands back the stored string reference, and the setter accepts null or an
		/// empty string without complaint.
		/// </summary>
		public string Identificacion
		{ 
			get { return this._Identificacion; }
			set { this._Identificacion = value; }
		}
		
		public string DVCliente
		{ 
			get { return this._DVCliente; }
			set { this._DVCliente = value; }
		}
		
		public int? IdCiudad
		{ 
			get { return this._IdCiudad; }
			set { this._IdCiudad = value; }
		}
		
		public string CodigoInterno
		{ 
			get { return this._CodigoInterno; }
			set { this._CodigoInterno = value; }
		}
		
		public string Nombre1
		{ 
			get { return this._Nombre1; }
			set { this._Nombre1 = value; }
		}
		
		public string Nombre2
		{ 
			get { return this._Nombre2; }
			set { this._Nombre2 = value; }
		}
		
		public string Apellido1
		{ 
			get { return this._Apellido1; }
			set { this._Apellido1 = value; }
		}
		
		public string Apellido2
		{ 
			get { return this._Apellido2; }
			set { this._Apellido2 = value; }
		}
		
		public bool EsActivo
		{ 
			get { return this._EsActivo; }
			set { this._EsActivo = value; }
		}
		
		public string Nota
		{ 
			get { return this._Nota; }
			set { this._Nota = value; }
		}
		
		public int? IdTipoRegimen
		{ 
			get { return this._IdTipoRegimen; }
			set { this._IdTipoRegimen = value; }
		}
		
		public decimal? TarifaIca
		{ 
			get { return this._TarifaIca; }
			set { this._TarifaIca = value; }
		}
		
		public bool EsReteICA
		{ 
			get { return this._EsReteICA; }
			set { this._EsReteICA = value; }
		}
		
		public int? IdCliVendedor
		{ 
			get { return this._IdCliVendedor; }
			set { this._IdCliVendedor = value; }
		}
		
		public int? IdAgrup1
		{ 
			get { return this._IdAgrup1; }
			set { this._IdAgrup1 = value; }
		}
		
		public int? IdAgrup2
		{ 
			get { return this._IdAgrup2; }
			set { this._IdAgrup2 = value; }
		}
		
		public int? IdAgrup3
		{ 
			get { return this._IdAgrup3; }
			set { this._IdAgrup3 = value; }
		}
		
		public int? IdZona1
		{ 
			get { return this._IdZona1; }
			set { this._IdZona1 = value; }
		}
		
		public int? IdZona2
		{ 
			get { return this._IdZona2; }
			set { this._IdZona2 = value; }
		}
		
		public int? IdZona3
		{ 
			get { return this._IdZona3; }
			set { this._IdZona3 = value; }
		}
		
		public bool CupoCreditoTiene
		{ 
			get { return this._CupoCreditoTiene; }
			set { this._CupoCreditoTiene = value; }
		}
		
		public int? CupoCreditoPlazo
		{ 
			get { return this._CupoCreditoPlazo; }
			set { this._CupoCreditoPlazo = value; }
		}
		
		public decimal? CupoCreditoValor
		{ 
			get { return this._CupoCreditoValor; }
			set { this._CupoCreditoValor = value; }
		}
		
		public int? IdLista
		{ 
			get { return this._IdLista; }
			set { this._IdLista = value; }
		}
		
		public bool? ComisionTiene
		{ 
			get { return this._ComisionTiene; }
			set { this._ComisionTiene = value; }
		}
		
		public bool EsImptoNal
		{ 
			get { return this._EsImptoNal; }
			set { this._EsImptoNal = value; }
		}
		
		public bool EsImptoLoc
		{ 
			get { return this._EsImptoLoc; }
			set { this._EsImptoLoc = value; }
		}
		
		public bool EsEspecial
		{ 
			get { return this._EsEspecial; }
			set { this._EsEspecial = value; }
		}
		
		public bool EsAutoRetenedor
		{ 
			get { return this._EsAutoRetenedor; }
			set { this._EsAutoRetenedor = value; }
		}
		
		public int? IdPais
		{ 
			get { return this._IdPais; }
			set { this._IdPais = value; }
		}
		
		public int IdEstablec
		{ 
			get { return this._IdEstablec; }
			set { this._IdEstablec = value; }
		}
		
		public bool Sist_EsProcesado
		{ 
			get { return this._Sist_EsProcesado; }
			set { this._Sist_EsProcesado = value; }
		}
		
		/// <summary>
		/// Stored as a plain int with no named values defined in this class; any number, including
		/// negatives, is accepted.
		/// </summary>
		public int Sist_TipoOperacion
		{ 
			get { return this._Sist_TipoOperacion; }
			set { this._Sist_TipoOperacion = value; }
		}
		
		public int Sist_IdUsuario
		{ 
			get { return this._Sist_IdUsuario; }
			set { this._Sist_IdUsuario = value; }
		}
		
		public string Sist_NomUsuario
		{ 
			get { return this._Sist_NomUsuario; }
			set { this._Sist_NomUsuario = value; }
		}
		
		/// <summary>
		/// The given DateTime is stored verbatim, so a caller that assigns default(DateTime) leaves
		/// the same value as never setting it.
		/// </summary>
		public DateTime Sist_Fecha
		{ 
			get { return this._Sist_Fecha; }
			set { this._Sist_Fecha = value; }
		}
		
		public string AdNomTipoIdent
		{ 
			get { return this._AdNomTipoIdent; }
			set { this._AdNomTipoIdent = value; }
		}
		
		public string AdNomCiudad
		{ 
			get { return this._AdNomCiudad; }
			set { this._AdNomCiudad = value; }
		}
		
		public string AdNomTipoRegimen
		{ 
			get { return this._AdNomTipoRegimen; }
			set { this._AdNomTipoRegimen = value; }
		}
		
		public string AdNomVendedor
		{ 
			get { return this._AdNomVendedor; }
			set { this._AdNomVendedor = value; }
		}
		
		public string AdNomAgrup1
		{ 
			get { return this._AdNomAgrup1; }
			set { this._AdNomAgrup1 = value; }
		}
		
		public string AdNomAgrup2
		{ 
			get { return this._AdNomAgrup2; }
			set { this._AdNomAgrup2 = value; }
		}
		
		public string AdNomAgrup3
		{ 
			get { return this._AdNomAgrup3; }
			set { this._AdNomAgrup3 = value; }
		}
		
		public string AdNomZona1
		{ 
			get { return this._AdNomZona1; }
			set { this._AdNomZona1 = value; }
		}
		
		public string AdNomZona2
		{ 
			get { return this._AdNomZona2; }
			set { this._AdNomZona2 = value; }
		}
		
		public string AdNomZona3
		{ 
			get { return this._AdNomZona3; }
			set { this._AdNomZona3 = value; }
		}
		
		public string AdNomLista
		{ 
			get { return this._AdNomLista; }
			set { this._AdNomLista = value; }
		}
		
		public string AdNomPais
		{ 
			get { return this._AdNomPais; }
			set { this._AdNomPais = value; }
		}
		
		public int? IdActividad
		{ 
			get { return this._IdActividad; }
			set { this._IdActividad = value; }
		}
		
		public bool EsCree
		{ 
			get { return this._EsCree; }
			set { this._EsCree = value; }
		}
		
		public int? IdCuentaCree
		{ 
			get { return this._IdCuentaCree; }
			set { this._IdCuentaCree = value; }
		}
		
		public int? IdRiesgo
		{ 
			get { return this._IdRiesgo; }
			set { this._IdRiesgo = value; }
		}
		
		public DateTime? FechaCreacion
		{ 
			get { return this._FechaCreacion; }
			set { this._FechaCreacion = value; }
		}
		
		public DateTime? FechaUltModificacion
		{ 
			get { return this._FechaUltModificacion; }
			set { this._FechaUltModificacion = value; }
		}
		
		public string AdNomActividad
		{ 
			get { return this._AdNomActividad; }
			set { this._AdNomActividad = value; }
		}
		
		public string AdNomCuentaCree
		{ 
			get { return this._AdNomCuentaCree; }
			set { this._AdNomCuentaCree = value; }
		}
		
		public string AdNomRiesgo
		{ 
			get { return this._AdNomRiesgo; }
			set { this._AdNomRiesgo = value; }
		}
		
		public int? IdMetodoMora
		{ 
			get { return this._IdMetodoMora; }
			set { this._IdMetodoMora = value; }
		}
		
		public decimal? TasaMoraParteSuperior
		{ 
			get { return this._TasaMoraParteSuperior; }
			set { this._TasaMoraParteSuperior = value; }
		}
		
		public decimal? TasaMoraParteInferior
		{ 
			get { return this._TasaMoraParteInferior; }
			set { this._TasaMoraParteInferior = value; }
		}
		
		public DateTime? FechaIngreso
		{ 
			get { return this._FechaIngreso; }
			set { this._FechaIngreso = value; }
		}
		
		public bool EsExentoIVA
		{ 
			get { return this._EsExentoIVA; }
			set { this._EsExentoIVA = value; }
		}
		
		public bool PlazoTiene
		{ 
			get { return this._PlazoTiene; }
			set { this._PlazoTiene = value; }
		}
		
		/// <summary>
		/// Like every other property here it has no side effects, so filling an instance property
		/// by property needs no particular order.
		/// </summary>
		public bool InvCupoTiene
		{ 
			get { return this._InvCupoTiene; }
			set { this._InvCupoTiene = value; }
		}
		
	}
}
