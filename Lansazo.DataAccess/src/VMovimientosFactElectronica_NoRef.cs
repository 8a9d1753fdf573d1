/*
 * Holds one record's worth of values as a mutable object with no behavior of its own: a caller
 * creates an instance, fills its properties, and readers get back exactly what was stored. Every
 * property is a plain get/set pair over a private backing field, with no validation, conversion or
 * calculation between them. Related amounts are stored independently, such as a value and its Ext
 * counterpart, or a quantity and the totals beside it. Whoever sets them is responsible for
 * keeping them consistent. Fields left unset keep the C# default for their type.
 */
namespace Lansazo.DataAccess
{

    
    
    /// <summary>
    /// There is no explicit constructor, so the implicit parameterless one leaves every field at
    /// its default until it is assigned. Each setter overwrites in place, so when one instance is
    /// handed to several consumers, a change made by any of them is seen by all.
    /// </summary>
    public class VMovimientosFactElectronica_NoRef
    {
        #region Declaracion de las variables y sus Get and set.

		/// <summary>
		/// Nullable, so an unset count reads as null rather than 0. The public property keeps the
		/// lower-case spelling numLineas, and since C# is case sensitive, references must match it
		/// exactly.
		/// </summary>
		private System.Nullable<long> _numLineas;
		
		/// <summary>
		/// A plain int, so a record never filled in reports 0 here rather than null, and a reader
		/// cannot tell an unset id from a stored 0.
		/// </summary>
		private int _idEncab;
		
		private int _idEncabMov;
		
		private int _idInventario;
		
		/// <summary>
		/// Cantidad and FactorCantidad are non-nullable decimals that default to 0m. Nothing here
		/// multiplies them together or rejects a zero factor.
		/// </summary>
		private decimal _cantidad;
		
		private decimal _factorCantidad;
		
		private string _nomInventario;
		
		/// <summary>
		/// Stored as given. For example, setting Cantidad to 3 and ValorUnitario to 10 leaves
		/// SubTotalMov, TotalMovCal and PrecioTotal at null, because no property derives one value
		/// from another.
		/// </summary>
		private decimal _valorUnitario;
		
		private string _codInventario;
		
		private string _codMoneda;
		
		private decimal _ivaPorc;
		
		/// <summary>
		/// Several nullable amounts have an Ext twin. Setting one never touches the other, so a
		/// caller that updates ValorIva must set ValorIvaExt separately if the two are to agree.
		/// </summary>
		private System.Nullable<decimal> _valorIva;
		
		private System.Nullable<decimal> _valorIvaExt;
		
		/// <summary>
		/// A short rather than a nullable, so an absent type reads as 0. The same holds for
		/// ImptoSaludableTipo further down.
		/// </summary>
		private short _tipoImptoConsumo;
		
		private System.Nullable<decimal> _valorImptoConsumo;
		
		private System.Nullable<decimal> _valorImptoConsumoMov;
		
		private System.Nullable<decimal> _valorImptoConsumoMovExt;
		
		private System.Nullable<decimal> _porcentajeImpCon;
		
		/// <summary>
		/// Dcto is non-nullable and defaults to 0m, while DctoFactor and ValorDcto are nullable and
		/// default to null. An object with no discount data can therefore report 0 and null for
		/// related fields at the same time.
		/// </summary>
		private decimal _dcto;
		
		private System.Nullable<decimal> _dctoFactor;
		
		private System.Nullable<decimal> _valorDcto;
		
		private System.Nullable<decimal> _valorDctoExt;
		
		private System.Nullable<decimal> _subTotalSinDcto;
		
		private System.Nullable<decimal> _subTotalSinDctoExt;
		
		/// <summary>
		/// These totals are nullable, so a reader can tell a total that was never supplied (null)
		/// from one supplied as 0m. Arithmetic on decimal? yields null when either operand is null,
		/// so readers must handle null before summing them.
		/// </summary>
		private System.Nullable<decimal> _totalMovCal;
		
		private System.Nullable<decimal> _totalMovCalExt;
		
		private System.Nullable<decimal> _subTotalMov;
		
		private System.Nullable<decimal> _subTotalMovExt;
		
		private System.Nullable<decimal> _valorUnitarioConDcto;
		
		private System.Nullable<decimal> _totalMovMasIva;
		
		private System.Nullable<decimal> _valorUnitConIva;
		
		/// <summary>
		/// Text fields default to null, not to an empty string, when never assigned. Calling a
		/// member such as Length on an unset one throws NullReferenceException.
		/// </summary>
		private string _notaMov;
		
		/// <summary>
		/// Defaults to false when the record is created without setting it.
		/// </summary>
		private bool _esVisible;
		
		private string _codUnidadDIAN;
		
		private string _nomUnidadDIAN;
		
		private string _codUNSPSC;
		
		private string _notaLinea;
		
		private string _nomAgrup1;
		
		private string _nomAgrup2;
		
		private System.Nullable<decimal> _valorUnitarioUnidad;
		
		private System.Nullable<decimal> _valorUnitarioExt;
		
		private System.Nullable<decimal> _precioTotal;
		
		private string _nomLote;
		
		/// <summary>
		/// A nullable DateTime, so a missing date is null rather than DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _venceMov;
		
		/// <summary>
		/// A separate decimal from FactorCantidad. The two are not linked, and this one also
		/// defaults to 0m.
		/// </summary>
		private decimal _factorCantidad4;
		
		/// <summary>
		/// IdUnidadDIAN and IdUnidad are nullable ints, unlike the plain int ids near the top, so
		/// these two can be recorded as absent.
		/// </summary>
		private System.Nullable<int> _idUnidadDIAN;
		
		private System.Nullable<int> _idUnidad;

		private string _abrevMedida;

		private short _imptoSaludableTipo;

		private decimal _imptoSaludableValor;

		private System.Nullable<decimal> _imptoSaludableValorMov;

		private System.Nullable<decimal> _imptoSaludableValorMovExt;

		private System.Nullable<decimal> _imptoSaludablePorcentaje;

		/// <summary>
		/// FeRNCD_Es is a plain bool that defaults to false, while the FeRNCD_ fields after it are
		/// nullable or strings that default to null. No code here ties them to the flag, so they
		/// can hold values even when it is false.
		/// </summary>
		private bool _feRNCD_Es;

		/// <summary>
		/// Stored as decimal?, while FeRNCD_Valor and FeRNCD_Unidad are int?. Fractional amounts in
		/// this group fit only the decimal-typed members; an int? cannot hold them.
		/// </summary>
		private System.Nullable<decimal> _feRNCD_Radicado;

		private string _feRNCD_Consecutivo;

		private System.Nullable<int> _feRNCD_Valor;

		private System.Nullable<int> _feRNCD_Unidad;

		private System.Nullable<decimal> _feRNCD_Cantidad;

		/// <summary>
		/// Non-nullable, so an unset record reports 0m. Nothing here uses it to produce the Ext
		/// amounts from the base ones, or the reverse.
		/// </summary>
		private decimal _valorTRM;

		/// <summary>
		/// IdMoneda is nullable while CodMoneda is a string. Both are stored independently, with no
		/// check that they agree.
		/// </summary>
		private System.Nullable<int> _idMoneda;

		/// <summary>
		/// Each accessor in this region has this shape, returning or replacing the backing field
		/// directly. Reads have no side effects, and the next get returns a set value unchanged.
		/// </summary>
		public System.Nullable<long> numLineas
		{
			get
			{
				return this._numLineas;
			}
			set
			{
				this._numLineas = value;
			}
		}
		
		public int IdEncab
		{
			get
			{
				return this._idEncab;
			}
			set
			{
				this._idEncab = value;
			}
		}
		
		public int IdEncabMov
		{
			get
			{
				return this._idEncabMov;
			}
			set
			{
				this._idEncabMov = value;
			}
		}
		
		public int IdInventario
		{
			get
			{
				return this._idInventario;
			}
			set
			{
				this._idInventario = value;
			}
		}
		
		/// <summary>
		/// Zero or negative quantities are accepted as they are, since neither this setter nor any
		/// other numeric setter checks ranges.
		/// </summary>
		public decimal Cantidad
		{
			get
			{
				return this._cantidad;
			}
			set
			{
				this._cantidad = value;
			}
		}
		
		public decimal FactorCantidad
		{
			get
			{
				return this._factorCantidad;
			}
			set
			{
				this._factorCantidad = value;
			}
		}
		
		public string NomInventario
		{
			get
			{
				return this._nomInventario;
			}
			set
			{
				this._nomInventario = value;
			}
		}
		
		public decimal ValorUnitario
		{
			get
			{
				return this._valorUnitario;
			}
			set
			{
				this._valorUnitario = value;
			}
		}
		
		public string CodInventario
		{
			get
			{
				return this._codInventario;
			}
			set
			{
				this._codInventario = value;
			}
		}
		
		public string CodMoneda
		{
			get
			{
				return this._codMoneda;
			}
			set
			{
				this._codMoneda = value;
			}
		}
		
		public decimal IVAporc
		{
			get
			{
				return this._ivaPorc;
			}
			set
			{
				this._ivaPorc = value;
			}
		}
		
		public System.Nullable<decimal> ValorIva
		{
			get
			{
				return this._valorIva;
			}
			set
			{
				this._valorIva = value;
			}
		}
		
		public System.Nullable<decimal> ValorIvaExt
		{
			get
			{
				return this._valorIvaExt;
			}
			set
			{
				this._valorIvaExt = value;
			}
		}
		
		public short TipoImptoConsumo
		{
			get
			{
				return this._tipoImptoConsumo;
			}
			set
			{
				this._tipoImptoConsumo = value;
			}
		}
		
		public System.Nullable<decimal> ValorImptoConsumo
		{
			get
			{
				return this._valorImptoConsumo;
			}
			set
			{
				this._valorImptoConsumo = value;
			}
		}
		
		public System.Nullable<decimal> ValorImptoConsumoMov
		{
			get
			{
				return this._valorImptoConsumoMov;
			}
			set
			{
				this._valorImptoConsumoMov = value;
			}
		}
		
		public System.Nullable<decimal> ValorImptoConsumoMovExt
		{
			get
			{
				return this._valorImptoConsumoMovExt;
			}
			set
			{
				this._valorImptoConsumoMovExt = value;
			}
		}
		
		public System.Nullable<decimal> PorcentajeImpCon
		{
			get
			{
				return this._porcentajeImpCon;
			}
			set
			{
				this._porcentajeImpCon = value;
			}
		}
		
		public decimal Dcto
		{
			get
			{
				return this._dcto;
			}
			set
			{
				this._dcto = value;
			}
		}
		
		public System.Nullable<decimal> DctoFactor
		{
			get
			{
				return this._dctoFactor;
			}
			set
			{
				this._dctoFactor = value;
			}
		}
		
		public System.Nullable<decimal> ValorDcto
		{
			get
			{
				return this._valorDcto;
			}
			set
			{
				this._valorDcto = value;
			}
		}
		
		public System.Nullable<decimal> ValorDctoExt
		{
			get
			{
				return this._valorDctoExt;
			}
			set
			{
				this._valorDctoExt = value;
			}
		}
		
		public System.Nullable<decimal> SubTotalSinDcto
		{
			get
			{
				return this._subTotalSinDcto;
			}
			set
			{
				this._subTotalSinDcto = value;
			}
		}
		
		public System.Nullable<decimal> SubTotalSinDctoExt
		{
			get
			{
				return this._subTotalSinDctoExt;
			}
			set
			{
				this._subTotalSinDctoExt = value;
			}
		}
		
		/// <summary>
		/// Setting TotalMovCal does not update TotalMovMasIva, SubTotalMov or any other total. Each
		/// total holds only what was last assigned to it.
		/// </summary>
		public System.Nullable<decimal> TotalMovCal
		{
			get
			{
				return this._totalMovCal;
			}
			set
			{
				this._totalMovCal = value;
			}
		}
		
		public System.Nullable<decimal> TotalMovCalExt
		{
			get
			{
				return this._totalMovCalExt;
			}
			set
			{
				this._totalMovCalExt = value;
			}
		}
		
		public System.Nullable<decimal> SubTotalMov
		{
			get
			{
				return this._subTotalMov;
			}
			set
			{
				this._subTotalMov = value;
			}
		}
		
		public System.Nullable<decimal> SubTotalMovExt
		{
			get
			{
				return this._subTotalMovExt;
			}
			set
			{
				this._subTotalMovExt = value;
			}
		}
		
		public System.Nullable<decimal> ValorUnitarioConDcto
		{
			get
			{
				return this._valorUnitarioConDcto;
			}
			set
			{
				this._valorUnitarioConDcto = value;
			}
		}
		
		public System.Nullable<decimal> TotalMovMasIva
		{
			get
			{
				return this._totalMovMasIva;
			}
			set
			{
				this._totalMovMasIva = value;
			}
		}
		
		public System.Nullable<decimal> ValorUnitConIva
		{
			get
			{
				return this._valorUnitConIva;
			}
			set
			{
				this._valorUnitConIva = value;
			}
		}
		
		public string NotaMov
		{
			get
			{
				return this._notaMov;
			}
			set
			{
				this._notaMov = value;
			}
		}
		
		public bool EsVisible
		{
			get
			{
				return this._esVisible;
			}
			set
			{
				this._esVisible = value;
			}
		}
		
		public string CodUnidadDIAN
		{
			get
			{
				return this._codUnidadDIAN;
			}
			set
			{
				this._codUnidadDIAN = value;
			}
		}
		
		public string NomUnidadDIAN
		{
			get
			{
				return this._nomUnidadDIAN;
			}
			set
			{
				this._nomUnidadDIAN = value;
			}
		}
		
		public string CodUNSPSC
		{
			get
			{
				return this._codUNSPSC;
			}
			set
			{
				this._codUNSPSC = value;
			}
		}
		
		public string NotaLinea
		{
			get
			{
				return this._notaLinea;
			}
			set
			{
				this._notaLinea = value;
			}
		}
		
		public string NomAgrup1
		{
			get
			{
				return this._nomAgrup1;
			}
			set
			{
				this._nomAgrup1 = value;
			}
		}
		
		public string NomAgrup2
		{
			get
			{
				return this._nomAgrup2;
			}
			set
			{
				this._nomAgrup2 = value;
			}
		}
		
		public System.Nullable<decimal> ValorUnitarioUnidad
		{
			get
			{
				return this._valorUnitarioUnidad;
			}
			set
			{
				this._valorUnitarioUnidad = value;
			}
		}
		
		public System.Nullable<decimal> ValorUnitarioExt
		{
			get
			{
				return this._valorUnitarioExt;
			}
			set
			{
				this._valorUnitarioExt = value;
			}
		}
		
		public System.Nullable<decimal> PrecioTotal
		{
			get
			{
				return this._precioTotal;
			}
			set
			{
				this._precioTotal = value;
			}
		}
		
		public string NomLote
		{
			get
			{
				return this._nomLote;
			}
			set
			{
				this._nomLote = value;
			}
		}
		
		/// <summary>
		/// Assigning null clears the stored date, and there is no fallback value.
		/// </summary>
		public System.Nullable<System.DateTime> VenceMov
		{
			get
			{
				return this._venceMov;
			}
			set
			{
				this._venceMov = value;
			}
		}
		
		public decimal FactorCantidad4
		{
			get
			{
				return this._factorCantidad4;
			}
			set
			{
				this._factorCantidad4 = value;
			}
		}
		
		public System.Nullable<int> IdUnidadDIAN
		{
			get
			{
				return this._idUnidadDIAN;
			}
			set
			{
				this._idUnidadDIAN = value;
			}
		}
		
		public System.Nullable<int> IdUnidad
		{
			get
			{
				return this._idUnidad;
			}
			set
			{
				this._idUnidad = value;
			}
		}

		public string AbrevMedida
		{
			get
			{
				return this._abrevMedida;
			}
			set
			{
				this._abrevMedida = value;
			}
		}

		public short ImptoSaludableTipo
		{
			get
			{
				return this._imptoSaludableTipo;
			}
			set
			{
				this._imptoSaludableTipo = value;
			}
		}

		public decimal ImptoSaludableValor
		{
			get
			{
				return this._imptoSaludableValor;
			}
			set
			{
				this._imptoSaludableValor = value;
			}
		}

		public System.Nullable<decimal> ImptoSaludableValorMov
		{
			get
			{
				return this._imptoSaludableValorMov;
			}
			set
			{
				this._imptoSaludableValorMov = value;
			}
		}

		public System.Nullable<decimal> ImptoSaludableValorMovExt
		{
			get
			{
				return this._imptoSaludableValorMovExt;
			}
			set
			{
				this._imptoSaludableValorMovExt = value;
			}
		}

		public System.Nullable<decimal> ImptoSaludablePorcentaje
		{
			get
			{
				return this._imptoSaludablePorcentaje;
			}
			set
			{
				this._imptoSaludablePorcentaje = value;
			}
		}

		public bool FeRNCD_Es
		{
			get
			{
				return this._feRNCD_Es;
			}
			set
			{
				this._feRNCD_Es = value;
			}
		}

		public System.Nullable<decimal> FeRNCD_Radicado
		{
			get
			{
				return this._feRNCD_Radicado;
			}
			set
			{
				this._feRNCD_Radicado = value;
			}
		}

		public string FeRNCD_Consecutivo
		{
			get
			{
				return this._feRNCD_Consecutivo;
			}
			set
			{
				this._feRNCD_Consecutivo = value;
			}
		}

		public System.Nullable<int> FeRNCD_Valor
		{
			get
			{
				return this._feRNCD_Valor;
			}
			set
			{
				this._feRNCD_Valor = value;
			}
		}

		public System.Nullable<int> FeRNCD_Unidad
		{
			get
			{
				return this._feRNCD_Unidad;
			}
			set
			{
				this._feRNCD_Unidad = value;
			}
		}

		public System.Nullable<decimal> FeRNCD_Cantidad
		{
			get
			{
				return this._feRNCD_Cantidad;
			}
			set
			{
				this._feRNCD_Cantidad = value;
			}
		}

		/// <summary>
		/// Accepts any decimal, including 0m and negatives. Nothing in this record divides by it.
		/// </summary>
		public decimal ValorTRM
		{
			get
			{
				return this._valorTRM;
			}
			set
			{
				this._valorTRM = value;
			}
		}

		/// <summary>
		/// Like every other member, a direct wrapper over its field, with no link to CodMoneda or
		/// ValorTRM.
		/// </summary>
		public System.Nullable<int> IdMoneda
		{
			get
			{
				return this._idMoneda;
			}
			set
			{
				this._idMoneda = value;
			}
		}

		#endregion  Declaracion de las variables y sus Get and set.
	}
}
