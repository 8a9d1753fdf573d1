#pragma warning disable 1591

namespace Lansazo.DataAccess
{
	using System;
	using System.Linq.Expressions;

	public partial class VProduccion_NoRef
	{
		/// <summary>
		/// Non-nullable keys such as this one read 0 until set, so 0 cannot be told apart from a
		/// value that was never assigned; the nullable keys further down, like _IdLote, use null
		/// for that instead.
		/// </summary>
		private int _IdEncabMov;
		
		private int _IdEncab;
		
		private int _IdInventario;
		
		private int _IdBodega;
		
		/// <summary>
		/// _IdLote is Nullable&lt;int&gt;: HasValue is false until a number is assigned, and
		/// reading .Value while it is null throws InvalidOperationException.
		/// </summary>
		private System.Nullable<int> _IdLote;
		
		/// <summary>
		/// _Cantidad is a plain decimal, so it defaults to 0m and accepts zero or negative values;
		/// decimal keeps 28 to 29 significant digits, and arithmetic that goes past its range
		/// throws OverflowException rather than wrapping.
		/// </summary>
		private decimal _Cantidad;
		
		private System.Nullable<int> _IdUnidad;
		
		private decimal _ValorUnitario;
		
		private decimal _IVAporc;
		
		/// <summary>
		/// String fields start as null, not as an empty string, and the setters store null as
		/// given, so callers that format, trim or concatenate them must handle null.
		/// </summary>
		private string _NotaMov;
		
		private string _NomInventario;
		
		private string _CodInventario;
		
		private string _NomBodega;
		
		private string _NomLote;
		
		private string _NombresClienteMov;
		
		private string _NombresEmpleadoMov;
		
		private string _NomCentroCostoMov;
		
		/// <summary>
		/// Nullable dates like _VenceMov hold a full DateTime, including time of day; nothing in
		/// this class truncates them to the date part.
		/// </summary>
		private System.Nullable<System.DateTime> _VenceMov;
		
		/// <summary>
		/// Nullable decimals follow lifted-operator rules: if _TotalMov is null, TotalMov * 2 is
		/// null and TotalMov &gt; 0 is false, while GetValueOrDefault() returns 0m.
		/// </summary>
		private System.Nullable<decimal> _TotalMov;
		
		private System.Nullable<decimal> _ValorImptoConsumo;
		
		/// <summary>
		/// _FactorCantidad is non-nullable and defaults to 0m, so dividing by it before it is set
		/// throws DivideByZeroException, and multiplying by it yields 0m.
		/// </summary>
		private decimal _FactorCantidad;
		
		private decimal _Dcto;
		
		private System.Nullable<int> _IdCentroCostoMov;
		
		private string _CodLote;
		
		private string _NumSerial;
		
		private System.Nullable<int> _IdEncabMov2;
		
		/// <summary>
		/// _EsVisible, like the other bool flags _EsRevisado and _EsExcluir, defaults to false and
		/// has no null state.
		/// </summary>
		private bool _EsVisible;
		
		private System.Nullable<decimal> _TotalMovExt;
		
		private System.Nullable<decimal> _ValorUnitarioExt;
		
		private string _Abreviatura;
		
		private string _NomUnidad;
		
		/// <summary>
		/// _VenceLote is kept as text, unlike the DateTime? used by _VenceMov; this class never
		/// parses it or checks its format.
		/// </summary>
		private string _VenceLote;
		
		private int _IdClasifImpto;
		
		/// <summary>
		/// _FactorMovim is a short, range -32768 to 32767; assigning an int needs an explicit cast,
		/// and (short)40000 wraps to -25536 in an unchecked context.
		/// </summary>
		private short _FactorMovim;
		
		private int _IdCliente;
		
		private System.Nullable<int> _IdInmueble;
		
		private System.Nullable<System.DateTime> _PeriodoIni;
		
		private System.Nullable<decimal> _CostoPromCosto;
		
		private System.Nullable<decimal> _CostoPromCant;
		
		private System.Nullable<decimal> _CostoPromValor;
		
		private System.Nullable<int> _FinanNumCuotas;
		
		private System.Nullable<decimal> _FinanInteres;
		
		private System.Nullable<int> _FinanAporte;
		
		private System.Nullable<System.DateTime> _PeriodoFin;
		
		private System.Nullable<System.DateTime> _FechaIniActividad;
		
		private System.Nullable<System.DateTime> _FechaFinActividad;
		
		private System.Nullable<int> _IdEmpleado;
		
		private System.Nullable<decimal> _SubTotalSinDcto;
		
		private System.Nullable<decimal> _ValorDcto;
		
		private System.Nullable<decimal> _ValorIva;
		
		private System.Nullable<decimal> _ValorImptoConsumoMov;
		
		/// <summary>
		/// _TipoImptoConsumo is also a short that defaults to 0; no set of allowed values is
		/// enforced here.
		/// </summary>
		private short _TipoImptoConsumo;
		
		/// <summary>
		/// _TotalMovCal and the total and unit-value fields after it are stored, not calculated:
		/// changing _Cantidad or _ValorUnitario leaves them as they were until a caller assigns
		/// them.
		/// </summary>
		private System.Nullable<decimal> _TotalMovCal;
		
		private System.Nullable<decimal> _SubTotalMov;
		
		private System.Nullable<decimal> _ValorUnitarioConDcto;
		
		private System.Nullable<decimal> _TotalMovMasIva;
		
		private System.Nullable<decimal> _ValorUnitConIva;
		
		private System.Nullable<int> _IdEncabMov3;
		
		private string _CodigoBarras;
		
		private string _NomAgrup1;
		
		private string _NomAgrup2;
		
		/// <summary>
		/// _ValorComi is an int while most amounts here are decimal, so it holds whole numbers
		/// only; converting with (int)12.7m gives 12 and (int)-12.7m gives -12, truncating toward
		/// zero.
		/// </summary>
		private int _ValorComi;
		
		private bool _EsRevisado;
		
		private System.Nullable<decimal> _CantidadIni;
		
		private System.Nullable<decimal> _CantidadFin;
		
		private System.Nullable<decimal> _CantidadDcto;
		
		private string _NotaDcto;
		
		/// <summary>
		/// _IdUnidad1, _NomUnidad1 and _Cantidad1 are separate from _IdUnidad, _NomUnidad and
		/// _Cantidad; setting one group does not update the other.
		/// </summary>
		private System.Nullable<int> _IdUnidad1;
		
		private string _NomUnidad1;
		
		private System.Nullable<decimal> _Cantidad1;
		
		private string _TipoInv;
		
		private bool _EsExcluir;
		
		private System.Nullable<decimal> _ValorUnitarioUnidad;
		
		private string _ProdNomAgrup1;
		
		private string _ProdNomAgrup2;
		
		private string _MovBase;
		
		private System.Nullable<decimal> _CantidadReal;
		
		private System.Nullable<decimal> _SubTotalMovReal;
		
		/// <summary>
		/// _DeltaCantidad and _DeltaSubTotal are not derived from _CantidadReal, _SubTotalMovReal
		/// or any other field; each keeps whatever was last assigned, and is null unless set.
		/// </summary>
		private System.Nullable<decimal> _DeltaCantidad;
		
		private System.Nullable<decimal> _DeltaSubTotal;
		
		/// <summary>
		/// The constructor does nothing, so every field keeps its default; a new instance reads
		/// IdEncabMov 0, IdLote null, Cantidad 0m, NotaMov null and EsVisible false. It also allows
		/// object-initializer syntax such as new VProduccion_NoRef { IdEncab = 5 }.
		/// </summary>
		public VProduccion_NoRef()
		{
		}
		
		/// <summary>
		/// Every property below has this shape: the getter returns its backing field and the setter
		/// writes value straight into it, with no checks, side effects or change events, so
		/// assigning the same value twice is harmless and a read right after a write returns the
		/// written value.
		/// </summary>
		public int IdEncabMov
		{
			get
			{
				return this._IdEncabMov;
			}
			set
			{
					this._IdEncabMov = value;
			}
		}
		
		public int IdEncab
		{
			get
			{
				return this._IdEncab;
			}
			set
			{
					this._IdEncab = value;
			}
		}
		
		public int IdInventario
		{
			get
			{
				return this._IdInventario;
			}
			set
			{
					this._IdInventario = value;
			}
		}
		
		public int IdBodega
		{
			get
			{
				return this._IdBodega;
			}
			set
			{
					this._IdBodega = value;
			}
		}
		
		/// <summary>
		/// IdLote passes the nullable field through unchanged; assigning null clears it and
		/// HasValue becomes false.
		/// </summary>
		public System.Nullable<int> IdLote
		{
			get
			{
				return this._IdLote;
			}
			set
			{
					this._IdLote = value;
			}
		}
		
		public decimal Cantidad
		{
			get
			{
				return this._Cantidad;
			}
			set
			{
					this._Cantidad = value;
			}
		}
		
		public System.Nullable<int> IdUnidad
		{
			get
			{
				return this._IdUnidad;
			}
			set
			{
					this._IdUnidad = value;
			}
		}
		
		public decimal ValorUnitario
		{
			get
			{
				return this._ValorUnitario;
			}
			set
			{
					this._ValorUnitario = value;
			}
		}
		
		public decimal IVAporc
		{
			get
			{
				return this._IVAporc;
			}
			set
			{
					this._IVAporc = value;
			}
		}
		
		public string NotaMov
		{
			get
			{
				return this._NotaMov;
			}
			set
			{
					this._NotaMov = value;
			}
		}
		
		public string NomInventario
		{
			get
			{
				return this._NomInventario;
			}
			set
			{
					this._NomInventario = value;
			}
		}
		
		public string CodInventario
		{
			get
			{
				return this._CodInventario;
			}
			set
			{
					this._CodInventario = value;
			}
		}
		
		public string NomBodega
		{
			get
			{
				return this._NomBodega;
			}
			set
			{
					this._NomBodega = value;
			}
		}
		
		public string NomLote
		{
			get
			{
				return this._NomLote;
			}
			set
			{
					this._NomLote = value;
			}
		}
		
		public string NombresClienteMov
		{
			get
			{
				return this._NombresClienteMov;
			}
			set
			{
					this._NombresClienteMov = value;
			}
		}
		
		public string NombresEmpleadoMov
		{
			get
			{
				return this._NombresEmpleadoMov;
			}
			set
			{
					this._NombresEmpleadoMov = value;
			}
		}
		
		public string NomCentroCostoMov
		{
			get
			{
				return this._NomCentroCostoMov;
			}
			set
			{
					this._NomCentroCostoMov = value;
			}
		}
		
		public System.Nullable<System.DateTime> VenceMov
		{
			get
			{
				return this._VenceMov;
			}
			set
			{
					this._VenceMov = value;
			}
		}
		
		/// <summary>
		/// TotalMov returns null as stored; code that sums several records should use
		/// GetValueOrDefault() or ?? 0m, since adding a null TotalMov to a running decimal? total
		/// makes the whole sum null.
		/// </summary>
		public System.Nullable<decimal> TotalMov
		{
			get
			{
				return this._TotalMov;
			}
			set
			{
					this._TotalMov = value;
			}
		}
		
		public System.Nullable<decimal> ValorImptoConsumo
		{
			get
			{
				return this._ValorImptoConsumo;
			}
			set
			{
					this._ValorImptoConsumo = value;
			}
		}
		
		public decimal FactorCantidad
		{
			get
			{
				return this._FactorCantidad;
			}
			set
			{
					this._FactorCantidad = value;
			}
		}
		
		public decimal Dcto
		{
			get
			{
				return this._Dcto;
			}
			set
			{
					this._Dcto = value;
			}
		}
		
		public System.Nullable<int> IdCentroCostoMov
		{
			get
			{
				return this._IdCentroCostoMov;
			}
			set
			{
					this._IdCentroCostoMov = value;
			}
		}
		
		public string CodLote
		{
			get
			{
				return this._CodLote;
			}
			set
			{
					this._CodLote = value;
			}
		}
		
		public string NumSerial
		{
			get
			{
				return this._NumSerial;
			}
			set
			{
					this._NumSerial = value;
			}
		}
		
		public System.Nullable<int> IdEncabMov2
		{
			get
			{
				return this._IdEncabMov2;
			}
			set
			{
					this._IdEncabMov2 = value;
			}
		}
		
		public bool EsVisible
		{
			get
			{
				return this._EsVisible;
			}
			set
			{
					this._EsVisible = value;
			}
		}
		
		public System.Nullable<decimal> TotalMovExt
		{
			get
			{
				return this._TotalMovExt;
			}
			set
			{
					this._TotalMovExt = value;
			}
		}
		
		public System.Nullable<decimal> ValorUnitarioExt
		{
			get
			{
				return this._ValorUnitarioExt;
			}
			set
			{
					this._ValorUnitarioExt = value;
			}
		}
		
		public string Abreviatura
		{
			get
			{
				return this._Abreviatura;
			}
			set
			{
					this._Abreviatura = value;
			}
		}
		
		public string NomUnidad
		{
			get
			{
				return this._NomUnidad;
			}
			set
			{
					this._NomUnidad = value;
			}
		}
		
		public string VenceLote
		{
			get
			{
				return this._VenceLote;
			}
			set
			{
					this._VenceLote = value;
			}
		}
		
		public int IdClasifImpto
		{
			get
			{
				return this._IdClasifImpto;
			}
			set
			{
					this._IdClasifImpto = value;
			}
		}
		
		/// <summary>
		/// FactorMovim returns the short as stored; it widens implicitly in arithmetic, so with
		/// FactorMovim -1 and Cantidad 3m, FactorMovim * Cantidad yields -3m.
		/// </summary>
		public short FactorMovim
		{
			get
			{
				return this._FactorMovim;
			}
			set
			{
					this._FactorMovim = value;
			}
		}
		
		public int IdCliente
		{
			get
			{
				return this._IdCliente;
			}
			set
			{
					this._IdCliente = value;
			}
		}
		
		public System.Nullable<int> IdInmueble
		{
			get
			{
				return this._IdInmueble;
			}
			set
			{
					this._IdInmueble = value;
			}
		}
		
		public System.Nullable<System.DateTime> PeriodoIni
		{
			get
			{
				return this._PeriodoIni;
			}
			set
			{
					this._PeriodoIni = value;
			}
		}
		
		public System.Nullable<decimal> CostoPromCosto
		{
			get
			{
				return this._CostoPromCosto;
			}
			set
			{
					this._CostoPromCosto = value;
			}
		}
		
		public System.Nullable<decimal> CostoPromCant
		{
			get
			{
				return this._CostoPromCant;
			}
			set
			{
					this._CostoPromCant = value;
			}
		}
		
		public System.Nullable<decimal> CostoPromValor
		{
			get
			{
				return this._CostoPromValor;
			}
			set
			{
					this._CostoPromValor = value;
			}
		}
		
		public System.Nullable<int> FinanNumCuotas
		{
			get
			{
				return this._FinanNumCuotas;
			}
			set
			{
					this._FinanNumCuotas = value;
			}
		}
		
		public System.Nullable<decimal> FinanInteres
		{
			get
			{
				return this._FinanInteres;
			}
			set
			{
					this._FinanInteres = value;
			}
		}
		
		public System.Nullable<int> FinanAporte
		{
			get
			{
				return this._FinanAporte;
			}
			set
			{
					this._FinanAporte = value;
			}
		}
		
		public System.Nullable<System.DateTime> PeriodoFin
		{
			get
			{
				return this._PeriodoFin;
			}
			set
			{
					this._PeriodoFin = value;
			}
		}
		
		public System.Nullable<System.DateTime> FechaIniActividad
		{
			get
			{
				return this._FechaIniActividad;
			}
			set
			{
					this._FechaIniActividad = value;
			}
		}
		
		public System.Nullable<System.DateTime> FechaFinActividad
		{
			get
			{
				return this._FechaFinActividad;
			}
			set
			{
					this._FechaFinActividad = value;
			}
		}
		
		public System.Nullable<int> IdEmpleado
		{
			get
			{
				return this._IdEmpleado;
			}
			set
			{
					this._IdEmpleado = value;
			}
		}
		
		public System.Nullable<decimal> SubTotalSinDcto
		{
			get
			{
				return this._SubTotalSinDcto;
			}
			set
			{
					this._SubTotalSinDcto = value;
			}
		}
		
		public System.Nullable<decimal> ValorDcto
		{
			get
			{
				return this._ValorDcto;
			}
			set
			{
					this._ValorDcto = value;
			}
		}
		
		public System.Nullable<decimal> ValorIva
		{
			get
			{
				return this._ValorIva;
			}
			set
			{
					this._ValorIva = value;
			}
		}
		
		public System.Nullable<decimal> ValorImptoConsumoMov
		{
			get
			{
				return this._ValorImptoConsumoMov;
			}
			set
			{
					this._ValorImptoConsumoMov = value;
			}
		}
		
		public short TipoImptoConsumo
		{
			get
			{
				return this._TipoImptoConsumo;
			}
			set
			{
					this._TipoImptoConsumo = value;
			}
		}
		
		public System.Nullable<decimal> TotalMovCal
		{
			get
			{
				return this._TotalMovCal;
			}
			set
			{
					this._TotalMovCal = value;
			}
		}
		
		public System.Nullable<decimal> SubTotalMov
		{
			get
			{
				return this._SubTotalMov;
			}
			set
			{
					this._SubTotalMov = value;
			}
		}
		
		public System.Nullable<decimal> ValorUnitarioConDcto
		{
			get
			{
				return this._ValorUnitarioConDcto;
			}
			set
			{
					this._ValorUnitarioConDcto = value;
			}
		}
		
		public System.Nullable<decimal> TotalMovMasIva
		{
			get
			{
				return this._TotalMovMasIva;
			}
			set
			{
					this._TotalMovMasIva = value;
			}
		}
		
		public System.Nullable<decimal> ValorUnitConIva
		{
			get
			{
				return this._ValorUnitConIva;
			}
			set
			{
					this._ValorUnitConIva = value;
			}
		}
		
		public System.Nullable<int> IdEncabMov3
		{
			get
			{
				return this._IdEncabMov3;
			}
			set
			{
					this._IdEncabMov3 = value;
			}
		}
		
		public string CodigoBarras
		{
			get
			{
				return this._CodigoBarras;
			}
			set
			{
					this._CodigoBarras = value;
			}
		}
		
		public string NomAgrup1
		{
			get
			{
				return this._NomAgrup1;
			}
			set
			{
					this._NomAgrup1 = value;
			}
		}
		
		public string NomAgrup2
		{
			get
			{
				return this._NomAgrup2;
			}
			set
			{
					this._NomAgrup2 = value;
			}
		}
		
		public int ValorComi
		{
			get
			{
				return this._ValorComi;
			}
			set
			{
					this._ValorComi = value;
			}
		}
		
		public bool EsRevisado
		{
			get
			{
				return this._EsRevisado;
			}
			set
			{
					this._EsRevisado = value;
			}
		}
		
		public System.Nullable<decimal> CantidadIni
		{
			get
			{
				return this._CantidadIni;
			}
			set
			{
					this._CantidadIni = value;
			}
		}
		
		public System.Nullable<decimal> CantidadFin
		{
			get
			{
				return this._CantidadFin;
			}
			set
			{
					this._CantidadFin = value;
			}
		}
		
		public System.Nullable<decimal> CantidadDcto
		{
			get
			{
				return this._CantidadDcto;
			}
			set
			{
					this._CantidadDcto = value;
			}
		}
		
		public string NotaDcto
		{
			get
			{
				return this._NotaDcto;
			}
			set
			{
					this._NotaDcto = value;
			}
		}
		
		public System.Nullable<int> IdUnidad1
		{
			get
			{
				return this._IdUnidad1;
			}
			set
			{
					this._IdUnidad1 = value;
			}
		}
		
		public string NomUnidad1
		{
			get
			{
				return this._NomUnidad1;
			}
			set
			{
					this._NomUnidad1 = value;
			}
		}
		
		public System.Nullable<decimal> Cantidad1
		{
			get
			{
				return this._Cantidad1;
			}
			set
			{
					this._Cantidad1 = value;
			}
		}
		
		public string TipoInv
		{
			get
			{
				return this._TipoInv;
			}
			set
			{
					this._TipoInv = value;
			}
		}
		
		public bool EsExcluir
		{
			get
			{
				return this._EsExcluir;
			}
			set
			{
					this._EsExcluir = value;
			}
		}
		
		public System.Nullable<decimal> ValorUnitarioUnidad
		{
			get
			{
				return this._ValorUnitarioUnidad;
			}
			set
			{
					this._ValorUnitarioUnidad = value;
			}
		}
		
		public string ProdNomAgrup1
		{
			get
			{
				return this._ProdNomAgrup1;
			}
			set
			{
					this._ProdNomAgrup1 = value;
			}
		}
		
		public string ProdNomAgrup2
		{
			get
			{
				return this._ProdNomAgrup2;
			}
			set
			{
					this._ProdNomAgrup2 = value;
			}
		}
		
		public string MovBase
		{
			get
			{
				return this._MovBase;
			}
			set
			{
					this._MovBase = value;
			}
		}
		
		public System.Nullable<decimal> CantidadReal
		{
			get
			{
				return this._CantidadReal;
			}
			set
			{
					this._CantidadReal = value;
			}
		}
		
		public System.Nullable<decimal> SubTotalMovReal
		{
			get
			{
				return this._SubTotalMovReal;
			}
			set
			{
					this._SubTotalMovReal = value;
			}
		}
		
		/// <summary>
		/// DeltaCantidad returns the stored value without comparing CantidadReal to Cantidad; with
		/// CantidadReal 8m and Cantidad 10m it still reads null until a caller assigns it.
		/// </summary>
		public System.Nullable<decimal> DeltaCantidad
		{
			get
			{
				return this._DeltaCantidad;
			}
			set
			{
					this._DeltaCantidad = value;
			}
		}
		
		/// <summary>
		/// DeltaSubTotal likewise reads only its own field, so it agrees with SubTotalMovReal and
		/// SubTotalMov only if the code that fills this object sets all three.
		/// </summary>
		public System.Nullable<decimal> DeltaSubTotal
		{
			get
			{
				return this._DeltaSubTotal;
			}
			set
			{
					this._DeltaSubTotal = value;
			}
		}
	}
}
#pragma warning restore 1591
