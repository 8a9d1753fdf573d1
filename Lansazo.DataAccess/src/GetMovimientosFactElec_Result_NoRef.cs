/*
 * Holds one result row as a flat set of field-backed properties with no logic of its own: each
 * getter returns its private field and each setter stores the incoming value as given, with no
 * equality check, validation or notification. Nothing ties the members together, so totals, tax
 * amounts and the paired members whose names end in Ext are never recomputed when a quantity or
 * unit value changes. Whatever fills the object must set every related member itself. Non-nullable
 * value members read as zero or false until assigned, while nullable and string members read as
 * null.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    
    /// <summary>
    /// There is no constructor, so the implicit parameterless one leaves every field at its type
    /// default. A non-nullable member that was never assigned therefore looks the same as one
    /// explicitly set to 0 or false.
    /// </summary>
    public class GetMovimientosFactElec_Result_NoRef
    {
        /// <summary>
        /// This is the only member typed as a 64-bit integer, and it is nullable. Callers reading
        /// it must handle null separately from zero.
        /// </summary>
        private System.Nullable<long> _numLineas;
        /// <summary>
        /// These three identifiers are plain int rather than nullable. An object whose source had
        /// no value for them reports 0, so code joining on them cannot tell a missing id from a
        /// real 0.
        /// </summary>
        private int _idEncab;
        private int _idEncabMov;
        private int _idInventario;
        /// <summary>
        /// Quantity and factor are stored independently, and the class never multiplies one by the
        /// other or checks sign. A zero or negative quantity passes through unchanged.
        /// </summary>
        private decimal _cantidad;
        private decimal _factorCantidad;
        /// <summary>
        /// String members such as this name and code are null until assigned. No trimming or length
        /// check happens here.
        /// </summary>
        private string _nomInventario;
        /// <summary>
        /// ValorUnitario is a non-nullable decimal, while the variants further down
        /// (ValorUnitarioConDcto, ValorUnitarioUnidad, ValorUnitarioExt) are nullable. An unset
        /// base value reads as 0, but an unset variant reads as null.
        /// </summary>
        private decimal _valorUnitario;
        private string _codInventario;
        private string _codMoneda;
        /// <summary>
        /// The percentage is never applied inside this class. With Cantidad 2, ValorUnitario 100
        /// and IVAporc 19, ValorIva stays null until a caller assigns it, and ValorIvaExt is
        /// likewise unaffected.
        /// </summary>
        private decimal _ivaPorc;
        private System.Nullable<decimal> _valorIva;
        private System.Nullable<decimal> _valorIvaExt;
        /// <summary>
        /// Held as a 16-bit short, so any value from -32768 to 32767 is accepted. The class
        /// attaches no meaning to particular values and does not check them against
        /// PorcentajeImpCon or the amounts below.
        /// </summary>
        private short _tipoImptoConsumo;
        private System.Nullable<decimal> _valorImptoConsumo;
        /// <summary>
        /// The Mov and MovExt amounts are separate fields. Setting one leaves the other, and
        /// ValorImptoConsumo, exactly as they were.
        /// </summary>
        private System.Nullable<decimal> _valorImptoConsumoMov;
        private System.Nullable<decimal> _valorImptoConsumoMovExt;
        private System.Nullable<decimal> _porcentajeImpCon;
        /// <summary>
        /// Dcto is non-nullable and defaults to 0, while DctoFactor, ValorDcto and ValorDctoExt are
        /// nullable. Nothing derives the amounts from Dcto: setting Dcto to 10 with SubTotalSinDcto
        /// 500 leaves ValorDcto null.
        /// </summary>
        private decimal _dcto;
        private System.Nullable<decimal> _dctoFactor;
        private System.Nullable<decimal> _valorDcto;
        private System.Nullable<decimal> _valorDctoExt;
        /// <summary>
        /// The subtotal and total pairs are plain stored values. SubTotalMov is not SubTotalSinDcto
        /// minus ValorDcto unless the caller made it so, and TotalMovMasIva is never recomputed
        /// from TotalMovCal and ValorIva.
        /// </summary>
        private System.Nullable<decimal> _subTotalSinDcto;
        private System.Nullable<decimal> _subTotalSinDctoExt;
        private System.Nullable<decimal> _totalMovCal;
        private System.Nullable<decimal> _totalMovCalExt;
        private System.Nullable<decimal> _subTotalMov;
        private System.Nullable<decimal> _subTotalMovExt;
        private System.Nullable<decimal> _valorUnitarioConDcto;
        private System.Nullable<decimal> _totalMovMasIva;
        private System.Nullable<decimal> _valorUnitConIva;
        /// <summary>
        /// NotaMov and NotaLinea are independent strings. Either may be null, empty or identical,
        /// and nothing here reconciles them.
        /// </summary>
        private string _notaMov;
        /// <summary>
        /// A plain bool defaults to false, so an object whose flag was never assigned reads as
        /// false rather than as unknown.
        /// </summary>
        private bool _esVisible;
        /// <summary>
        /// The nullable id and the two strings after it are stored separately. Nothing keeps
        /// IdUnidadDIAN consistent with CodUnidadDIAN or NomUnidadDIAN, so a caller changing one
        /// must change the others itself.
        /// </summary>
        private System.Nullable<int> _idUnidadDIAN;
        private string _codUnidadDIAN;
        private string _nomUnidadDIAN;
        private string _codUNSPSC;
        private string _notaLinea;
        private string _nomAgrup1;
        private string _nomAgrup2;
        /// <summary>
        /// Each of these nullable amounts is independent of ValorUnitario and Cantidad. For
        /// example, Cantidad 3 and ValorUnitario 10 leave PrecioTotal null rather than 30 unless it
        /// is set directly.
        /// </summary>
        private System.Nullable<decimal> _valorUnitarioUnidad;
        private System.Nullable<decimal> _valorUnitarioExt;
        private System.Nullable<decimal> _precioTotal;
        private System.Nullable<decimal> _precioTotalExt;
        private string _nomLote;
        /// <summary>
        /// A nullable DateTime, so a row with no date reads as null instead of DateTime.MinValue.
        /// The value is stored without any conversion.
        /// </summary>
        private System.Nullable<System.DateTime> _venceMov;
        /// <summary>
        /// Stored separately from FactorCantidad, with no relation enforced between the two. Both
        /// default to 0 when unset.
        /// </summary>
        private decimal _factorCantidad4;
        /// <summary>
        /// The type is a short and the base value a non-nullable decimal, both defaulting to 0. The
        /// Mov and MovExt amounts are nullable and are not computed from them.
        /// </summary>
        private short _imptoSaludableTipo;
        private decimal _imptoSaludableValor;
        private System.Nullable<decimal> _imptoSaludableValorMov;
        private System.Nullable<decimal> _imptoSaludableValorMovExt;
        /// <summary>
        /// The flag is a plain bool defaulting to false, while the remaining FeRNCD fields are
        /// nullable or strings. The types vary: the radicado is a nullable decimal, the consecutivo
        /// a string, valor and unidad nullable ints, and the cantidad a nullable decimal.
        /// </summary>
        private bool _feRNCDEs;
        private System.Nullable<decimal> _feRNCDRadicado;
        private string _feRNCDConsecutivo;
        private System.Nullable<int> _feRNCDValor;
        private System.Nullable<int> _feRNCDUnidad;
        private System.Nullable<decimal> _feRNCDCantidad;
        /// <summary>
        /// ValorTRM is a non-nullable decimal defaulting to 0, and nothing in the class uses it. A
        /// PrecioTotal of 1000 with ValorTRM 4 still leaves PrecioTotalExt null until assigned.
        /// </summary>
        private decimal _valorTRM;
        /// <summary>
        /// The nullable numeric id and the CodMoneda string are held separately, and neither is
        /// validated against the other.
        /// </summary>
        private System.Nullable<int> _idMoneda;
        
        /// <summary>
        /// The property keeps its lower-case name numLineas. Any code that binds members by name
        /// must use this exact spelling.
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
        
        /// <summary>
        /// The public name IVAporc differs in casing from its field _ivaPorc. Name-based mapping
        /// must use the property spelling.
        /// </summary>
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
        
        /// <summary>
        /// The getter returns the stored bool directly, with no fallback. A default-constructed
        /// object reports false here.
        /// </summary>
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
        
        public System.Nullable<decimal> PrecioTotalExt
        {
            get
            {
                return this._precioTotalExt;
            }
            set
            {
                this._precioTotalExt = value;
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
        
        /// <summary>
        /// The FeRNCD properties carry an underscore (FeRNCD_Es and the rest) that their fields
        /// lack. Name-based mapping must match the property names.
        /// </summary>
        public bool FeRNCD_Es
        {
            get
            {
                return this._feRNCDEs;
            }
            set
            {
                this._feRNCDEs = value;
            }
        }
        
        public System.Nullable<decimal> FeRNCD_Radicado
        {
            get
            {
                return this._feRNCDRadicado;
            }
            set
            {
                this._feRNCDRadicado = value;
            }
        }
        
        public string FeRNCD_Consecutivo
        {
            get
            {
                return this._feRNCDConsecutivo;
            }
            set
            {
                this._feRNCDConsecutivo = value;
            }
        }
        
        public System.Nullable<int> FeRNCD_Valor
        {
            get
            {
                return this._feRNCDValor;
            }
            set
            {
                this._feRNCDValor = value;
            }
        }
        
        public System.Nullable<int> FeRNCD_Unidad
        {
            get
            {
                return this._feRNCDUnidad;
            }
            set
            {
                this._feRNCDUnidad = value;
            }
        }
        
        public System.Nullable<decimal> FeRNCD_Cantidad
        {
            get
            {
                return this._feRNCDCantidad;
            }
            set
            {
                this._feRNCDCantidad = value;
            }
        }
        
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
        /// This is the last member and follows the same pattern as the rest: the setter stores null
        /// or any integer without checking CodMoneda.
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
    }
}
