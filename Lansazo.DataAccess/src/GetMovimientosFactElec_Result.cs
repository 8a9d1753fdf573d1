/*
 * Carries one flat record of whole numbers, decimals, text, two short codes, two flags and one
 * date across data-contract serialization. Each public property is a plain get and set over its
 * own private field. No member computes, validates or links one value to another, so totals,
 * taxes, discounts and their Ext counterparts must arrive already worked out.
 * DataContractSerializer writes each DataMember property and skips the unmarked backing fields. No
 * call order is required: properties can be set in any sequence, and instances are mutable with no
 * locking.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer track instances, so an object reached twice in one
    /// graph is written once with an id and then as a reference to it. The contract name is the
    /// class name and its namespace comes from the CLR namespace, so renaming either changes the
    /// wire format. No DataMember sets an Order, so elements are written in ordinal name order, not
    /// declaration order. For example, numLineas starts with a lowercase letter and therefore
    /// follows every uppercase name and is written last.
    /// </summary>
    [DataContract(IsReference = true)]
    public  class GetMovimientosFactElec_Result
    {
        #region Primitive Properties

        /// <summary>
        /// Nullable, so null stays distinct from 0. Because EmitDefaultValue is left at its
        /// default, a null value is still written, as a nil element.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Int64> numLineas
    {
        get
        {
            return _numLineas;
        }
        set
        {
            // The lifted Nullable inequality treats null against 5 as different, so 5 is stored,
            // and null against null as equal, so the assignment is skipped. In every case the
            // field ends equal to value, so the guard never changes the outcome.
            if (_numLineas != value)
            {
                _numLineas = value;
            }
        }
    }
    /// <summary>
    /// Backing fields carry no DataMember, so serialization reaches them only through the property
    /// getters and setters.
    /// </summary>
    private Nullable<global::System.Int64> _numLineas;


        /// <summary>
        /// A non-nullable int defaults to 0, so on this instance a never-set id cannot be told
        /// apart from an explicit 0.
        /// </summary>
        [DataMember()]
    public  int IdEncab
    {
        get
        {
            return _IdEncab;
        }
        set
        {
            if (_IdEncab != value)
            {
                _IdEncab = value;
            }
        }
    }
    /// <summary>
    /// Like every unmarked field here, this is not serialized itself. A missing element on
    /// deserialization leaves it at 0, because IsRequired defaults to false.
    /// </summary>
    private int _IdEncab;


        [DataMember()]
    public  int IdEncabMov
    {
        get
        {
            return _IdEncabMov;
        }
        set
        {
            if (_IdEncabMov != value)
            {
                _IdEncabMov = value;
            }
        }
    }
    private int _IdEncabMov;


        [DataMember()]
    public  int IdInventario
    {
        get
        {
            return _IdInventario;
        }
        set
        {
            if (_IdInventario != value)
            {
                _IdInventario = value;
            }
        }
    }
    private int _IdInventario;


        /// <summary>
        /// Cantidad is independent of FactorCantidad and FactorCantidad4. Nothing here multiplies
        /// or checks them together.
        /// </summary>
        [DataMember()]
    public  decimal Cantidad
    {
        get
        {
            return _Cantidad;
        }
        set
        {
            // Decimal equality ignores scale. If the field holds 2.0m and 2.00m is assigned, they
            // compare equal, the assignment is skipped and 2.0 is kept, so later formatting prints
            // 2.0. On a fresh instance the field is 0m, so a deserialized 0.00 is likewise dropped
            // and the value keeps scale 0. Every non-nullable decimal setter below behaves this
            // way.
            if (_Cantidad != value)
            {
                _Cantidad = value;
            }
        }
    }
    private decimal _Cantidad;


        /// <summary>
        /// Defaults to 0 until set. Code that divides by this factor must therefore guard against
        /// zero on instances where it was never assigned.
        /// </summary>
        [DataMember()]
    public  decimal FactorCantidad
    {
        get
        {
            return _FactorCantidad;
        }
        set
        {
            if (_FactorCantidad != value)
            {
                _FactorCantidad = value;
            }
        }
    }
    private decimal _FactorCantidad;


        /// <summary>
        /// String inequality compares content ordinally. "abc" replacing "ABC" counts as a change
        /// and is stored. An empty string and null also differ, so either can end up stored.
        /// </summary>
        [DataMember()]
    public  string NomInventario
    {
        get
        {
            return _NomInventario;
        }
        set
        {
            if (_NomInventario != value)
            {
                _NomInventario = value;
            }
        }
    }
    private string _NomInventario;


        /// <summary>
        /// Non-nullable, unlike ValorUnitarioExt, ValorUnitarioUnidad and ValorUnitarioConDcto.
        /// This one always serializes a number, 0 when unset, while those can be nil.
        /// </summary>
        [DataMember()]
    public  decimal ValorUnitario
    {
        get
        {
            return _ValorUnitario;
        }
        set
        {
            if (_ValorUnitario != value)
            {
                _ValorUnitario = value;
            }
        }
    }
    private decimal _ValorUnitario;


        [DataMember()]
    public  string CodInventario
    {
        get
        {
            return _CodInventario;
        }
        set
        {
            if (_CodInventario != value)
            {
                _CodInventario = value;
            }
        }
    }
    private string _CodInventario;


        /// <summary>
        /// CodMoneda and IdMoneda are stored separately, and nothing here checks that they describe
        /// the same currency.
        /// </summary>
        [DataMember()]
    public  string CodMoneda
    {
        get
        {
            return _CodMoneda;
        }
        set
        {
            if (_CodMoneda != value)
            {
                _CodMoneda = value;
            }
        }
    }
    private string _CodMoneda;


        /// <summary>
        /// IVAporc is a plain decimal with no range check. Nothing derives ValorIva or ValorIvaExt
        /// from it, so a percentage and an amount can disagree without error.
        /// </summary>
        [DataMember()]
    public  decimal IVAporc
    {
        get
        {
            return _IVAporc;
        }
        set
        {
            if (_IVAporc != value)
            {
                _IVAporc = value;
            }
        }
    }
    private decimal _IVAporc;


        /// <summary>
        /// Nullable decimals start as null, so the first assignment of any number, including 0.00,
        /// is stored with its scale intact. The scale loss described for plain decimals happens
        /// only when a later value compares equal to the one held.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> ValorIva
    {
        get
        {
            return _ValorIva;
        }
        set
        {
            if (_ValorIva != value)
            {
                _ValorIva = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorIva;


        [DataMember()]
    public  Nullable<global::System.Decimal> ValorIvaExt
    {
        get
        {
            return _ValorIvaExt;
        }
        set
        {
            if (_ValorIvaExt != value)
            {
                _ValorIvaExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorIvaExt;


        /// <summary>
        /// Any short value is accepted. Nothing here restricts TipoImptoConsumo to a known set or
        /// ties it to PorcentajeImpCon or the consumption amounts.
        /// </summary>
        [DataMember()]
    public  short TipoImptoConsumo
    {
        get
        {
            return _TipoImptoConsumo;
        }
        set
        {
            if (_TipoImptoConsumo != value)
            {
                _TipoImptoConsumo = value;
            }
        }
    }
    private short _TipoImptoConsumo;


        /// <summary>
        /// ValorImptoConsumo, ValorImptoConsumoMov and its Ext value are each set on their own.
        /// Changing one leaves the others as they were.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> ValorImptoConsumo
    {
        get
        {
            return _ValorImptoConsumo;
        }
        set
        {
            if (_ValorImptoConsumo != value)
            {
                _ValorImptoConsumo = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorImptoConsumo;


        [DataMember()]
    public  Nullable<global::System.Decimal> ValorImptoConsumoMov
    {
        get
        {
            return _ValorImptoConsumoMov;
        }
        set
        {
            if (_ValorImptoConsumoMov != value)
            {
                _ValorImptoConsumoMov = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorImptoConsumoMov;


        [DataMember()]
    public  Nullable<global::System.Decimal> ValorImptoConsumoMovExt
    {
        get
        {
            return _ValorImptoConsumoMovExt;
        }
        set
        {
            if (_ValorImptoConsumoMovExt != value)
            {
                _ValorImptoConsumoMovExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorImptoConsumoMovExt;


        /// <summary>
        /// Holds whatever the caller supplies. Nothing here uses it to compute ValorImptoConsumo.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> PorcentajeImpCon
    {
        get
        {
            return _PorcentajeImpCon;
        }
        set
        {
            if (_PorcentajeImpCon != value)
            {
                _PorcentajeImpCon = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _PorcentajeImpCon;


        /// <summary>
        /// Dcto is a non-nullable decimal defaulting to 0, while DctoFactor and ValorDcto are
        /// nullable. A reader must handle both 0 and null when deciding whether a discount applies.
        /// </summary>
        [DataMember()]
    public  decimal Dcto
    {
        get
        {
            return _Dcto;
        }
        set
        {
            if (_Dcto != value)
            {
                _Dcto = value;
            }
        }
    }
    private decimal _Dcto;


        [DataMember()]
    public  Nullable<global::System.Decimal> DctoFactor
    {
        get
        {
            return _DctoFactor;
        }
        set
        {
            if (_DctoFactor != value)
            {
                _DctoFactor = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _DctoFactor;


        [DataMember()]
    public  Nullable<global::System.Decimal> ValorDcto
    {
        get
        {
            return _ValorDcto;
        }
        set
        {
            if (_ValorDcto != value)
            {
                _ValorDcto = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorDcto;


        [DataMember()]
    public  Nullable<global::System.Decimal> ValorDctoExt
    {
        get
        {
            return _ValorDctoExt;
        }
        set
        {
            if (_ValorDctoExt != value)
            {
                _ValorDctoExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorDctoExt;


        /// <summary>
        /// SubTotalSinDcto is not recomputed when Dcto, ValorDcto or the quantities change. It
        /// keeps its last assigned value.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> SubTotalSinDcto
    {
        get
        {
            return _SubTotalSinDcto;
        }
        set
        {
            if (_SubTotalSinDcto != value)
            {
                _SubTotalSinDcto = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _SubTotalSinDcto;


        [DataMember()]
    public  Nullable<global::System.Decimal> SubTotalSinDctoExt
    {
        get
        {
            return _SubTotalSinDctoExt;
        }
        set
        {
            if (_SubTotalSinDctoExt != value)
            {
                _SubTotalSinDctoExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _SubTotalSinDctoExt;


        /// <summary>
        /// TotalMovCal is not derived from SubTotalMov, the tax amounts or the discount amounts. A
        /// caller that changes those must also set this total, or the record becomes inconsistent.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> TotalMovCal
    {
        get
        {
            return _TotalMovCal;
        }
        set
        {
            if (_TotalMovCal != value)
            {
                _TotalMovCal = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _TotalMovCal;


        [DataMember()]
    public  Nullable<global::System.Decimal> TotalMovCalExt
    {
        get
        {
            return _TotalMovCalExt;
        }
        set
        {
            if (_TotalMovCalExt != value)
            {
                _TotalMovCalExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _TotalMovCalExt;


        /// <summary>
        /// The pair SubTotalMov and SubTotalMovExt is stored independently. Setting one never
        /// updates the other.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> SubTotalMov
    {
        get
        {
            return _SubTotalMov;
        }
        set
        {
            if (_SubTotalMov != value)
            {
                _SubTotalMov = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _SubTotalMov;


        [DataMember()]
    public  Nullable<global::System.Decimal> SubTotalMovExt
    {
        get
        {
            return _SubTotalMovExt;
        }
        set
        {
            if (_SubTotalMovExt != value)
            {
                _SubTotalMovExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _SubTotalMovExt;


        [DataMember()]
    public  Nullable<global::System.Decimal> ValorUnitarioConDcto
    {
        get
        {
            return _ValorUnitarioConDcto;
        }
        set
        {
            if (_ValorUnitarioConDcto != value)
            {
                _ValorUnitarioConDcto = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorUnitarioConDcto;


        /// <summary>
        /// TotalMovMasIva and ValorUnitConIva are stored as given. Nothing here checks them against
        /// TotalMovCal, ValorUnitario or ValorIva.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> TotalMovMasIva
    {
        get
        {
            return _TotalMovMasIva;
        }
        set
        {
            if (_TotalMovMasIva != value)
            {
                _TotalMovMasIva = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _TotalMovMasIva;


        [DataMember()]
    public  Nullable<global::System.Decimal> ValorUnitConIva
    {
        get
        {
            return _ValorUnitConIva;
        }
        set
        {
            if (_ValorUnitConIva != value)
            {
                _ValorUnitConIva = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorUnitConIva;


        /// <summary>
        /// NotaMov and NotaLinea are separate free-text members. A null note is kept as null and
        /// serialized as a nil element, not as an empty string.
        /// </summary>
        [DataMember()]
    public  string NotaMov
    {
        get
        {
            return _NotaMov;
        }
        set
        {
            if (_NotaMov != value)
            {
                _NotaMov = value;
            }
        }
    }
    private string _NotaMov;


        /// <summary>
        /// Defaults to false. A payload that omits this element deserializes as not visible.
        /// </summary>
        [DataMember()]
    public  bool EsVisible
    {
        get
        {
            return _EsVisible;
        }
        set
        {
            if (_EsVisible != value)
            {
                _EsVisible = value;
            }
        }
    }
    private bool _EsVisible;


        /// <summary>
        /// IdUnidadDIAN is nullable while CodUnidadDIAN and NomUnidadDIAN are strings. The three
        /// are set independently, so an id can be present with null code and name, or the reverse.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Int32> IdUnidadDIAN
    {
        get
        {
            return _IdUnidadDIAN;
        }
        set
        {
            if (_IdUnidadDIAN != value)
            {
                _IdUnidadDIAN = value;
            }
        }
    }
    private Nullable<global::System.Int32> _IdUnidadDIAN;


        [DataMember()]
    public  string CodUnidadDIAN
    {
        get
        {
            return _CodUnidadDIAN;
        }
        set
        {
            if (_CodUnidadDIAN != value)
            {
                _CodUnidadDIAN = value;
            }
        }
    }
    private string _CodUnidadDIAN;


        [DataMember()]
    public  string NomUnidadDIAN
    {
        get
        {
            return _NomUnidadDIAN;
        }
        set
        {
            if (_NomUnidadDIAN != value)
            {
                _NomUnidadDIAN = value;
            }
        }
    }
    private string _NomUnidadDIAN;


        /// <summary>
        /// Stored as text with no format or length check.
        /// </summary>
        [DataMember()]
    public  string CodUNSPSC
    {
        get
        {
            return _CodUNSPSC;
        }
        set
        {
            if (_CodUNSPSC != value)
            {
                _CodUNSPSC = value;
            }
        }
    }
    private string _CodUNSPSC;


        [DataMember()]
    public  string NotaLinea
    {
        get
        {
            return _NotaLinea;
        }
        set
        {
            if (_NotaLinea != value)
            {
                _NotaLinea = value;
            }
        }
    }
    private string _NotaLinea;


        /// <summary>
        /// NomAgrup1 and NomAgrup2 are plain strings with no link to each other or to the inventory
        /// fields.
        /// </summary>
        [DataMember()]
    public  string NomAgrup1
    {
        get
        {
            return _NomAgrup1;
        }
        set
        {
            if (_NomAgrup1 != value)
            {
                _NomAgrup1 = value;
            }
        }
    }
    private string _NomAgrup1;


        [DataMember()]
    public  string NomAgrup2
    {
        get
        {
            return _NomAgrup2;
        }
        set
        {
            if (_NomAgrup2 != value)
            {
                _NomAgrup2 = value;
            }
        }
    }
    private string _NomAgrup2;


        /// <summary>
        /// Nothing here derives ValorUnitarioUnidad from ValorUnitario and the quantity factors.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> ValorUnitarioUnidad
    {
        get
        {
            return _ValorUnitarioUnidad;
        }
        set
        {
            if (_ValorUnitarioUnidad != value)
            {
                _ValorUnitarioUnidad = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorUnitarioUnidad;


        [DataMember()]
    public  Nullable<global::System.Decimal> ValorUnitarioExt
    {
        get
        {
            return _ValorUnitarioExt;
        }
        set
        {
            if (_ValorUnitarioExt != value)
            {
                _ValorUnitarioExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ValorUnitarioExt;


        /// <summary>
        /// PrecioTotal and PrecioTotalExt are held as given, just like the other totals.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> PrecioTotal
    {
        get
        {
            return _PrecioTotal;
        }
        set
        {
            if (_PrecioTotal != value)
            {
                _PrecioTotal = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _PrecioTotal;


        [DataMember()]
    public  Nullable<global::System.Decimal> PrecioTotalExt
    {
        get
        {
            return _PrecioTotalExt;
        }
        set
        {
            if (_PrecioTotalExt != value)
            {
                _PrecioTotalExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _PrecioTotalExt;


        /// <summary>
        /// NomLote and VenceMov are independent. A date may be set with no lot name, and the
        /// reverse.
        /// </summary>
        [DataMember()]
    public  string NomLote
    {
        get
        {
            return _NomLote;
        }
        set
        {
            if (_NomLote != value)
            {
                _NomLote = value;
            }
        }
    }
    private string _NomLote;


        [DataMember()]
    public  Nullable<global::System.DateTime> VenceMov
    {
        get
        {
            return _VenceMov;
        }
        set
        {
            // DateTime equality compares ticks only and ignores Kind. Assigning a Utc value with
            // the same ticks over a held Local value skips the assignment and keeps Local. The
            // serializer then writes the Local offset instead of the Z suffix.
            if (_VenceMov != value)
            {
                _VenceMov = value;
            }
        }
    }
    private Nullable<global::System.DateTime> _VenceMov;


        /// <summary>
        /// FactorCantidad4 is a separate decimal, not computed from FactorCantidad. Like it, it
        /// defaults to 0.
        /// </summary>
        [DataMember()]
    public  decimal FactorCantidad4
    {
        get
        {
            return _FactorCantidad4;
        }
        set
        {
            if (_FactorCantidad4 != value)
            {
                _FactorCantidad4 = value;
            }
        }
    }
    private decimal _FactorCantidad4;


        /// <summary>
        /// Any short value is accepted for ImptoSaludableTipo. ImptoSaludableValor is a
        /// non-nullable decimal defaulting to 0, while the Mov amounts below are nullable.
        /// </summary>
        [DataMember()]
    public  short ImptoSaludableTipo
    {
        get
        {
            return _ImptoSaludableTipo;
        }
        set
        {
            if (_ImptoSaludableTipo != value)
            {
                _ImptoSaludableTipo = value;
            }
        }
    }
    private short _ImptoSaludableTipo;


        [DataMember()]
    public  decimal ImptoSaludableValor
    {
        get
        {
            return _ImptoSaludableValor;
        }
        set
        {
            if (_ImptoSaludableValor != value)
            {
                _ImptoSaludableValor = value;
            }
        }
    }
    private decimal _ImptoSaludableValor;


        [DataMember()]
    public  Nullable<global::System.Decimal> ImptoSaludableValorMov
    {
        get
        {
            return _ImptoSaludableValorMov;
        }
        set
        {
            if (_ImptoSaludableValorMov != value)
            {
                _ImptoSaludableValorMov = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ImptoSaludableValorMov;


        [DataMember()]
    public  Nullable<global::System.Decimal> ImptoSaludableValorMovExt
    {
        get
        {
            return _ImptoSaludableValorMovExt;
        }
        set
        {
            if (_ImptoSaludableValorMovExt != value)
            {
                _ImptoSaludableValorMovExt = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _ImptoSaludableValorMovExt;


        /// <summary>
        /// Setting FeRNCD_Es to false does not clear the other FeRNCD members. They keep whatever
        /// values they already hold.
        /// </summary>
        [DataMember()]
    public  bool FeRNCD_Es
    {
        get
        {
            return _FeRNCD_Es;
        }
        set
        {
            if (_FeRNCD_Es != value)
            {
                _FeRNCD_Es = value;
            }
        }
    }
    private bool _FeRNCD_Es;


        /// <summary>
        /// A nullable decimal, so it can hold a fraction or be null, unlike FeRNCD_Consecutivo,
        /// which is text.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Decimal> FeRNCD_Radicado
    {
        get
        {
            return _FeRNCD_Radicado;
        }
        set
        {
            if (_FeRNCD_Radicado != value)
            {
                _FeRNCD_Radicado = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _FeRNCD_Radicado;


        [DataMember()]
    public  string FeRNCD_Consecutivo
    {
        get
        {
            return _FeRNCD_Consecutivo;
        }
        set
        {
            if (_FeRNCD_Consecutivo != value)
            {
                _FeRNCD_Consecutivo = value;
            }
        }
    }
    private string _FeRNCD_Consecutivo;


        /// <summary>
        /// FeRNCD_Valor and FeRNCD_Unidad are nullable ints and can hold only whole numbers.
        /// FeRNCD_Cantidad is a nullable decimal and accepts fractions.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Int32> FeRNCD_Valor
    {
        get
        {
            return _FeRNCD_Valor;
        }
        set
        {
            if (_FeRNCD_Valor != value)
            {
                _FeRNCD_Valor = value;
            }
        }
    }
    private Nullable<global::System.Int32> _FeRNCD_Valor;


        [DataMember()]
    public  Nullable<global::System.Int32> FeRNCD_Unidad
    {
        get
        {
            return _FeRNCD_Unidad;
        }
        set
        {
            if (_FeRNCD_Unidad != value)
            {
                _FeRNCD_Unidad = value;
            }
        }
    }
    private Nullable<global::System.Int32> _FeRNCD_Unidad;


        [DataMember()]
    public  Nullable<global::System.Decimal> FeRNCD_Cantidad
    {
        get
        {
            return _FeRNCD_Cantidad;
        }
        set
        {
            if (_FeRNCD_Cantidad != value)
            {
                _FeRNCD_Cantidad = value;
            }
        }
    }
    private Nullable<global::System.Decimal> _FeRNCD_Cantidad;


        /// <summary>
        /// ValorTRM defaults to 0. Code that multiplies an amount by it gets 0 on any instance
        /// where it was never set.
        /// </summary>
        [DataMember()]
    public  decimal ValorTRM
    {
        get
        {
            return _ValorTRM;
        }
        set
        {
            if (_ValorTRM != value)
            {
                _ValorTRM = value;
            }
        }
    }
    private decimal _ValorTRM;


        /// <summary>
        /// Nullable, unlike most identifiers in this class, so a missing currency id stays null
        /// rather than 0.
        /// </summary>
        [DataMember()]
    public  Nullable<global::System.Int32> IdMoneda
    {
        get
        {
            return _IdMoneda;
        }
        set
        {
            if (_IdMoneda != value)
            {
                _IdMoneda = value;
            }
        }
    }
    private Nullable<global::System.Int32> _IdMoneda;

        #endregion
    }
}
