/*
 * Holds one row of values as plain properties, each backed by its own private field, with no
 * validation, conversion or side effect on get or set. Values go in only through the setters and
 * come out only through the getters. No member reads or changes another member's field, so
 * properties can be set in any order and any number of times. Nullable-typed members start as
 * null, other value-typed members start at their type's zero (0, 0m or false), and string and
 * byte-array members start as null.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so an instance is created empty and filled
    /// one property at a time. Nothing records which properties were assigned, so an unset member
    /// and one explicitly set to its default look the same.
    /// </summary>
    public class GetInventarios_Existencia_Recursos_Result_NoRef
    {
        /// <summary>
        /// Nullable long, so unlike the non-nullable int fields further down it can tell a value
        /// that was never set (null) apart from an explicit zero.
        /// </summary>
        private long? _Keys;
        public long? Keys
        {
            get { return this._Keys; }
            set { this._Keys = value; }
        }

        /// <summary>
        /// Nullable bool with three states: null, true and false. Readers must handle null and not
        /// only the two boolean values.
        /// </summary>
        private bool? _ChkAdd;
        public bool? ChkAdd
        {
            get { return this._ChkAdd; }
            set { this._ChkAdd = value; }
        }

        /// <summary>
        /// Non-nullable int, so a fresh instance reports 0 here. That is indistinguishable from a
        /// caller that assigned 0.
        /// </summary>
        private int _IdInventario;
        public int IdInventario
        {
            get { return this._IdInventario; }
            set { this._IdInventario = value; }
        }

        /// <summary>
        /// Strings are stored exactly as given. Null, empty and whitespace-only values are all
        /// kept, and nothing is trimmed or checked for length.
        /// </summary>
        private string _CodInventario;
        public string CodInventario
        {
            get { return this._CodInventario; }
            set { this._CodInventario = value; }
        }

        private string _NomBodega;
        public string NomBodega
        {
            get { return this._NomBodega; }
            set { this._NomBodega = value; }
        }

        private int _IdBodega;
        public int IdBodega
        {
            get { return this._IdBodega; }
            set { this._IdBodega = value; }
        }

        private string _CodigoBarras;
        public string CodigoBarras
        {
            get { return this._CodigoBarras; }
            set { this._CodigoBarras = value; }
        }

        private string _NomInventario;
        public string NomInventario
        {
            get { return this._NomInventario; }
            set { this._NomInventario = value; }
        }

        private bool _EsActivo;
        public bool EsActivo
        {
            get { return this._EsActivo; }
            set { this._EsActivo = value; }
        }

        private bool _EsEspecial;
        public bool EsEspecial
        {
            get { return this._EsEspecial; }
            set { this._EsEspecial = value; }
        }

        /// <summary>
        /// CantMaxima, CantMinima and PuntoReorden are stored independently, and the class checks
        /// no relation between them. For example, setting CantMinima to 10 and CantMaxima to 5
        /// keeps both values unchanged.
        /// </summary>
        private decimal? _CantMaxima;
        public decimal? CantMaxima
        {
            get { return this._CantMaxima; }
            set { this._CantMaxima = value; }
        }

        private decimal? _CantMinima;
        public decimal? CantMinima
        {
            get { return this._CantMinima; }
            set { this._CantMinima = value; }
        }

        private decimal? _PuntoReorden;
        public decimal? PuntoReorden
        {
            get { return this._PuntoReorden; }
            set { this._PuntoReorden = value; }
        }

        private int _IdUnidad;
        public int IdUnidad
        {
            get { return this._IdUnidad; }
            set { this._IdUnidad = value; }
        }

        /// <summary>
        /// Non-nullable decimal, so it reads 0m until assigned. By contrast, ValorImptoConsumo and
        /// ValorUtilidadEst are nullable and read null until assigned.
        /// </summary>
        private decimal _ValorIva;
        public decimal ValorIva
        {
            get { return this._ValorIva; }
            set { this._ValorIva = value; }
        }

        /// <summary>
        /// IdAgrup1 and IdAgrup2 are independent nullable ints. Setting them does not fill or check
        /// CodigoAgrup1, NomAgrup1, CodigoAgrup2 or NomAgrup2, which must be assigned on their own.
        /// </summary>
        private int? _IdAgrup1;
        public int? IdAgrup1
        {
            get { return this._IdAgrup1; }
            set { this._IdAgrup1 = value; }
        }

        private int? _IdAgrup2;
        public int? IdAgrup2
        {
            get { return this._IdAgrup2; }
            set { this._IdAgrup2 = value; }
        }

        private string _Observacion;
        public string Observacion
        {
            get { return this._Observacion; }
            set { this._Observacion = value; }
        }

        private int? _IdContab;
        public int? IdContab
        {
            get { return this._IdContab; }
            set { this._IdContab = value; }
        }

        private int _IdTipoInv;
        public int IdTipoInv
        {
            get { return this._IdTipoInv; }
            set { this._IdTipoInv = value; }
        }

        /// <summary>
        /// Plain bool flags such as this one default to false. A flag that was never assigned reads
        /// the same as one explicitly set to false.
        /// </summary>
        private bool _EsFactSinExistencia;
        public bool EsFactSinExistencia
        {
            get { return this._EsFactSinExistencia; }
            set { this._EsFactSinExistencia = value; }
        }

        private bool _EsIvaAlCosto;
        public bool EsIvaAlCosto
        {
            get { return this._EsIvaAlCosto; }
            set { this._EsIvaAlCosto = value; }
        }

        private decimal? _ValorImptoConsumo;
        public decimal? ValorImptoConsumo
        {
            get { return this._ValorImptoConsumo; }
            set { this._ValorImptoConsumo = value; }
        }

        private decimal? _ValorUtilidadEst;
        public decimal? ValorUtilidadEst
        {
            get { return this._ValorUtilidadEst; }
            set { this._ValorUtilidadEst = value; }
        }

        private int? _IdContCosto;
        public int? IdContCosto
        {
            get { return this._IdContCosto; }
            set { this._IdContCosto = value; }
        }

        private bool _EsSerialRequerido;
        public bool EsSerialRequerido
        {
            get { return this._EsSerialRequerido; }
            set { this._EsSerialRequerido = value; }
        }

        /// <summary>
        /// Nullable short, so it accepts null or any value from -32768 to 32767 with no range
        /// check.
        /// </summary>
        private short? _TipoVentaKit;
        public short? TipoVentaKit
        {
            get { return this._TipoVentaKit; }
            set { this._TipoVentaKit = value; }
        }

        private int? _IdRecursoPOS;
        public int? IdRecursoPOS
        {
            get { return this._IdRecursoPOS; }
            set { this._IdRecursoPOS = value; }
        }

        private string _NomUnidad;
        public string NomUnidad
        {
            get { return this._NomUnidad; }
            set { this._NomUnidad = value; }
        }

        /// <summary>
        /// Stored as given, including zero, negative values or null. The class performs no
        /// arithmetic with it, so any division or scaling happens in callers.
        /// </summary>
        private decimal? _FactorEscala;
        public decimal? FactorEscala
        {
            get { return this._FactorEscala; }
            set { this._FactorEscala = value; }
        }

        private int? _IdTipoUnidad;
        public int? IdTipoUnidad
        {
            get { return this._IdTipoUnidad; }
            set { this._IdTipoUnidad = value; }
        }

        /// <summary>
        /// Especial_01 through Especial_20 are twenty independent string slots with no shared
        /// storage. Especial_03 is declared before Especial_02, but declaration order has no effect
        /// on how this class behaves.
        /// </summary>
        private string _Especial_01;
        public string Especial_01
        {
            get { return this._Especial_01; }
            set { this._Especial_01 = value; }
        }

        private string _Especial_03;
        public string Especial_03
        {
            get { return this._Especial_03; }
            set { this._Especial_03 = value; }
        }

        private string _Especial_02;
        public string Especial_02
        {
            get { return this._Especial_02; }
            set { this._Especial_02 = value; }
        }

        private string _Especial_04;
        public string Especial_04
        {
            get { return this._Especial_04; }
            set { this._Especial_04 = value; }
        }

        private string _Especial_05;
        public string Especial_05
        {
            get { return this._Especial_05; }
            set { this._Especial_05 = value; }
        }

        private string _Especial_06;
        public string Especial_06
        {
            get { return this._Especial_06; }
            set { this._Especial_06 = value; }
        }

        private string _Especial_07;
        public string Especial_07
        {
            get { return this._Especial_07; }
            set { this._Especial_07 = value; }
        }

        private string _Especial_08;
        public string Especial_08
        {
            get { return this._Especial_08; }
            set { this._Especial_08 = value; }
        }

        private string _Especial_09;
        public string Especial_09
        {
            get { return this._Especial_09; }
            set { this._Especial_09 = value; }
        }

        private string _Especial_10;
        public string Especial_10
        {
            get { return this._Especial_10; }
            set { this._Especial_10 = value; }
        }

        private string _Especial_11;
        public string Especial_11
        {
            get { return this._Especial_11; }
            set { this._Especial_11 = value; }
        }

        private string _Especial_12;
        public string Especial_12
        {
            get { return this._Especial_12; }
            set { this._Especial_12 = value; }
        }

        private string _Especial_13;
        public string Especial_13
        {
            get { return this._Especial_13; }
            set { this._Especial_13 = value; }
        }

        private string _Especial_14;
        public string Especial_14
        {
            get { return this._Especial_14; }
            set { this._Especial_14 = value; }
        }

        private string _Especial_15;
        public string Especial_15
        {
            get { return this._Especial_15; }
            set { this._Especial_15 = value; }
        }

        private string _Especial_16;
        public string Especial_16
        {
            get { return this._Especial_16; }
            set { this._Especial_16 = value; }
        }

        private string _Especial_17;
        public string Especial_17
        {
            get { return this._Especial_17; }
            set { this._Especial_17 = value; }
        }

        private string _Especial_18;
        public string Especial_18
        {
            get { return this._Especial_18; }
            set { this._Especial_18 = value; }
        }

        private string _Especial_19;
        public string Especial_19
        {
            get { return this._Especial_19; }
            set { this._Especial_19 = value; }
        }

        private string _Especial_20;
        public string Especial_20
        {
            get { return this._Especial_20; }
            set { this._Especial_20 = value; }
        }

        /// <summary>
        /// Non-nullable int, defaulting to 0 when not assigned.
        /// </summary>
        private int _IdClasifImpto;
        public int IdClasifImpto
        {
            get { return this._IdClasifImpto; }
            set { this._IdClasifImpto = value; }
        }

        /// <summary>
        /// Typed as short, not bool, so it can hold any short value rather than just two states. No
        /// range is enforced.
        /// </summary>
        private short _EsFactorMov;
        public short EsFactorMov
        {
            get { return this._EsFactorMov; }
            set { this._EsFactorMov = value; }
        }

        private bool _EsImptoNalCons;
        public bool EsImptoNalCons
        {
            get { return this._EsImptoNalCons; }
            set { this._EsImptoNalCons = value; }
        }

        /// <summary>
        /// Non-nullable short that defaults to 0. Any short value is accepted without checking.
        /// </summary>
        private short _TipoImptoConsumo;
        public short TipoImptoConsumo
        {
            get { return this._TipoImptoConsumo; }
            set { this._TipoImptoConsumo = value; }
        }

        private bool _EsIvaIncluido;
        public bool EsIvaIncluido
        {
            get { return this._EsIvaIncluido; }
            set { this._EsIvaIncluido = value; }
        }

        /// <summary>
        /// IdTipoUnidad1, NomUnidad1, FactorEscala1 and IdUnidad1 are separate fields from
        /// IdTipoUnidad, NomUnidad, FactorEscala and IdUnidad. Assigning one member of either set
        /// never changes its counterpart.
        /// </summary>
        private int? _IdTipoUnidad1;
        public int? IdTipoUnidad1
        {
            get { return this._IdTipoUnidad1; }
            set { this._IdTipoUnidad1 = value; }
        }

        private string _NomUnidad1;
        public string NomUnidad1
        {
            get { return this._NomUnidad1; }
            set { this._NomUnidad1 = value; }
        }

        private decimal? _FactorEscala1;
        public decimal? FactorEscala1
        {
            get { return this._FactorEscala1; }
            set { this._FactorEscala1 = value; }
        }

        /// <summary>
        /// Nullable bool like ChkAdd, so null, true and false are all possible results.
        /// </summary>
        private bool? _EsKitConSerial;
        public bool? EsKitConSerial
        {
            get { return this._EsKitConSerial; }
            set { this._EsKitConSerial = value; }
        }

        private int? _IdUnidad1;
        public int? IdUnidad1
        {
            get { return this._IdUnidad1; }
            set { this._IdUnidad1 = value; }
        }

        private string _CodigoAgrup1;
        public string CodigoAgrup1
        {
            get { return this._CodigoAgrup1; }
            set { this._CodigoAgrup1 = value; }
        }

        private string _NomAgrup1;
        public string NomAgrup1
        {
            get { return this._NomAgrup1; }
            set { this._NomAgrup1 = value; }
        }

        private string _CodigoAgrup2;
        public string CodigoAgrup2
        {
            get { return this._CodigoAgrup2; }
            set { this._CodigoAgrup2 = value; }
        }

        private string _NomAgrup2;
        public string NomAgrup2
        {
            get { return this._NomAgrup2; }
            set { this._NomAgrup2 = value; }
        }

        private int? _IdRecurso;
        public int? IdRecurso
        {
            get { return this._IdRecurso; }
            set { this._IdRecurso = value; }
        }

        private string _IdTipo;
        public string IdTipo
        {
            get { return this._IdTipo; }
            set { this._IdTipo = value; }
        }

        /// <summary>
        /// Nullable Guid that stays null until set. Guid.Empty is a distinct, non-null value and is
        /// stored like any other.
        /// </summary>
        private Guid? _RowGuid;
        public Guid? RowGuid
        {
            get { return this._RowGuid; }
            set { this._RowGuid = value; }
        }

        /// <summary>
        /// The array reference is stored and returned as is, with no copy on set or get. Changing
        /// the elements of the array a caller passed in, or of the one returned by the getter,
        /// changes what later reads of Recurso return. Null is accepted.
        /// </summary>
        private byte[] _Recurso;
        public byte[] Recurso
        {
            get { return this._Recurso; }
            set { this._Recurso = value; }
        }

        private string _Descripcion;
        public string Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        private string _NomRecurso;
        public string NomRecurso
        {
            get { return this._NomRecurso; }
            set { this._NomRecurso = value; }
        }

        /// <summary>
        /// Nullable decimal stored as given. Nothing derives it from other quantity members or
        /// keeps it in step with them.
        /// </summary>
        private decimal? _CantTotal;
        public decimal? CantTotal
        {
            get { return this._CantTotal; }
            set { this._CantTotal = value; }
        }

        private string _NomLista;
        public string NomLista
        {
            get { return this._NomLista; }
            set { this._NomLista = value; }
        }

        /// <summary>
        /// Nullable decimal with no sign or range check. Precio and Dcto are not combined anywhere
        /// in this class.
        /// </summary>
        private decimal? _Precio;
        public decimal? Precio
        {
            get { return this._Precio; }
            set { this._Precio = value; }
        }

        /// <summary>
        /// Non-nullable int that defaults to 0. Any int value, including negatives, is stored
        /// unchanged.
        /// </summary>
        private int _Dcto;
        public int Dcto
        {
            get { return this._Dcto; }
            set { this._Dcto = value; }
        }

        /// <summary>
        /// Nullable int, so null and 0 are different states. The setter does no counting or
        /// incrementing; it only stores the value passed in.
        /// </summary>
        private int? _Click;
        public int? Click
        {
            get { return this._Click; }
            set { this._Click = value; }
        }

        /// <summary>
        /// Stored as a plain string like the other text members. The class does not apply or parse
        /// it in any way.
        /// </summary>
        private string _Filter;
        public string Filter
        {
            get { return this._Filter; }
            set { this._Filter = value; }
        }

    }
}
