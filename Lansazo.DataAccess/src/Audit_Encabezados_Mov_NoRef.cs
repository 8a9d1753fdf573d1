/*
 * Holds one record as a flat set of private fields, each exposed through a public property whose
 * getter returns the field and whose setter stores the incoming value unchanged. No member calls
 * another, and no property checks, converts or links its value to any other. Properties can
 * therefore be set and read in any order, and an instance can be filled field by field from any
 * source. Until assigned, a field keeps the default for its declared type, so that type decides
 * whether "not yet set" can be told apart from a real value.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so every instance starts with default
    /// values and is filled one property at a time. Nothing checks that a property has been set
    /// before it is read.
    /// </summary>
    public class Audit_Encabezados_Mov_NoRef
    {
        /// <summary>
        /// Non-nullable int fields such as this one start at 0, and a 0 read back cannot be told
        /// apart from a field that was never assigned. The Nullable&lt;int&gt; fields further down
        /// can hold null instead.
        /// </summary>
        private int _IdAudit_EncabMov;
        private int _IdEncabMov;
        private int _IdEncab;
        private int _IdInventario;
        private int _IdBodega;
        /// <summary>
        /// Nullable&lt;int&gt; keeps null apart from 0. Reading IdLote.Value while it is null
        /// throws InvalidOperationException, so callers should test HasValue first or use
        /// GetValueOrDefault, which returns 0 for null.
        /// </summary>
        private Nullable<int> _IdLote;
        /// <summary>
        /// Decimal fields start at 0m and hold exact base-10 values of up to 28–29 significant
        /// digits. For example, 0.1m + 0.2m equals exactly 0.3m, which double arithmetic does not
        /// give.
        /// </summary>
        private decimal _Cantidad;
        /// <summary>
        /// Being nullable, this field can record "no value" as null, separately from 0m. The
        /// non-nullable _Cantidad above has no such state.
        /// </summary>
        private Nullable<decimal> _CantidadFisica;
        private Nullable<int> _IdUnidad;
        private decimal _FactorCantidad;
        /// <summary>
        /// A short holds -32768 through 32767, and an int needs an explicit cast to be assigned
        /// here. In an unchecked context, (short)40000 wraps to -25536, because 40000 - 65536 =
        /// -25536. In a checked context the same cast throws OverflowException.
        /// </summary>
        private short _FactorMovim;
        private decimal _ValorUnitario;
        private Nullable<decimal> _ValorUnitarioExt;
        private decimal _ValorIva;
        private Nullable<decimal> _ValorImptoConsumo;
        private Nullable<decimal> _TotalMov;
        private int _IdCliente;
        /// <summary>
        /// String fields start as null, not as an empty string. Callers should guard before using
        /// members such as Length or Trim on a value read back.
        /// </summary>
        private string _Nota;
        /// <summary>
        /// Nullable&lt;DateTime&gt; keeps null apart from any real date. The non-nullable
        /// _Sist_Fecha below has no null state.
        /// </summary>
        private Nullable<System.DateTime> _Vence;
        private Nullable<int> _IdCentroCosto;
        private decimal _Dcto;
        /// <summary>
        /// Bool fields start false and have no third state. A false read back may mean either an
        /// explicit false or a value never assigned.
        /// </summary>
        private bool _EsIvaAlCosto;
        private bool _EsVisible;
        private bool _EsImpreso;
        private bool _EsRevisado;
        private bool _EsExcluirCruce;
        private Nullable<decimal> _CostoPromValor;
        private Nullable<decimal> _CostoPromCosto;
        private Nullable<decimal> _CostoPromCant;
        private string _NumSerial;
        private Nullable<int> _IdEncabMov2;
        private bool _Sist_EsProcesado;
        private int _Sist_TipoOperacion;
        private int _Sist_IdUsuario;
        private string _Sist_NomUsuario;
        /// <summary>
        /// As a non-nullable DateTime, this field holds DateTime.MinValue on a new instance until
        /// it is set. Code that reads it cannot detect "unset" except by comparing against that
        /// value.
        /// </summary>
        private System.DateTime _Sist_Fecha;
        /// <summary>
        /// The Ad-prefixed string fields are stored apart from the int fields with similar names.
        /// Setting IdInventario leaves AdNomInventario untouched, and the reverse also holds, so
        /// nothing here keeps such pairs in step.
        /// </summary>
        private string _AdNomInventario;
        private string _AdNomBodega;
        private string _AdNomLote;
        private string _AdNomUnidad;
        private string _AdNomCliente;
        private string _AdNomCentroCosto;
        private string _AdNomEncabMov2;
        private Nullable<int> _FinanNumCuotas;
        private Nullable<decimal> _FinanInteres;
        private Nullable<decimal> _FinanAporte;
        private Nullable<int> _IdInmueble;
        private Nullable<System.DateTime> _PeriodoIni;
        private Nullable<System.DateTime> _PeriodoFin;
        private Nullable<int> _IdEmpleado;
        private Nullable<System.DateTime> _FechaIniActividad;
        private Nullable<System.DateTime> _FechaFinActividad;
        /// <summary>
        /// Like the other short fields, this one starts at 0. Any int expression assigned to it
        /// needs an explicit cast.
        /// </summary>
        private short _TipoImptoConsumo;
        private Nullable<int> _IdEncabMov3;
        /// <summary>
        /// This field is a non-nullable decimal that starts at 0m, while _IdMoneda below is
        /// nullable. No code here ties the two together.
        /// </summary>
        private decimal _ValorTRM;
        private Nullable<int> _IdMoneda;
        private short _CostoPromTipo;
        private Nullable<decimal> _CantidadIni;
        private Nullable<decimal> _CantidadFin;
        private Nullable<decimal> _CantidadDcto;
        private string _NotaDcto;
        private Nullable<int> _IdUnidad1;
        private Nullable<int> _IdVendedor;
        private short _TipoComision;
        private Nullable<decimal> _ValorComision;
        private Nullable<System.DateTime> _FechaCreacion;
        private Nullable<System.DateTime> _FechaUltModificacion;
        private Nullable<decimal> _Cantidad1;
        private bool _EsExcluir;
        private string _AdNomInmueble;
        private string _AdNomEmpleado;
        private string _AdNomMoneda;
        private string _AdNomUnidad1;
        private string _AdNomVendedor;
        private short _FactorCostoPromedio;
        private Nullable<int> _IdRutaEncMov;
        private decimal _CantDim1;
        private decimal _CantDim2;
        /// <summary>
        /// Unlike the int-typed Id fields, this one is a string. It starts as null rather than 0,
        /// and values are compared as text, so "01" and "1" are different values.
        /// </summary>
        private string _IdTipoReg;
        private Nullable<decimal> _CantidadReal;
        private Nullable<decimal> _ValorUnitarioReal;
        private string _AdNomRutaEncMov;
        private string _AdNomEncabMov3;
        private decimal _CantDim3;
        private decimal _CantDim4;
        /// <summary>
        /// This is the last backing field. Each field above has exactly one matching property below
        /// with the same name minus the leading underscore.
        /// </summary>
        private decimal _ValorPuntos;
    
        /// <summary>
        /// Every property in this class follows this shape. The getter returns its backing field,
        /// and the setter stores value as given, with no range check, trimming, rounding or change
        /// notification.
        /// </summary>
        public int IdAudit_EncabMov
        {
            get { return this._IdAudit_EncabMov; }
            set { this._IdAudit_EncabMov = value; }
        }
        public int IdEncabMov
        {
            get { return this._IdEncabMov; }
            set { this._IdEncabMov = value; }
        }
        public int IdEncab
        {
            get { return this._IdEncab; }
            set { this._IdEncab = value; }
        }
        public int IdInventario
        {
            get { return this._IdInventario; }
            set { this._IdInventario = value; }
        }
        public int IdBodega
        {
            get { return this._IdBodega; }
            set { this._IdBodega = value; }
        }
        /// <summary>
        /// The setter accepts null, and an int converts implicitly to Nullable&lt;int&gt;. Both
        /// IdLote = 5 and IdLote = null compile and are stored as given.
        /// </summary>
        public Nullable<int> IdLote
        {
            get { return this._IdLote; }
            set { this._IdLote = value; }
        }
        /// <summary>
        /// Negative values and zero are stored as given, because the setter does no validation. Any
        /// sign or range rule has to be enforced by the code that fills the object.
        /// </summary>
        public decimal Cantidad
        {
            get { return this._Cantidad; }
            set { this._Cantidad = value; }
        }
        public Nullable<decimal> CantidadFisica
        {
            get { return this._CantidadFisica; }
            set { this._CantidadFisica = value; }
        }
        public Nullable<int> IdUnidad
        {
            get { return this._IdUnidad; }
            set { this._IdUnidad = value; }
        }
        public decimal FactorCantidad
        {
            get { return this._FactorCantidad; }
            set { this._FactorCantidad = value; }
        }
        /// <summary>
        /// The property type is short, so assigning an int variable, even one holding a small value
        /// such as 1, fails to compile unless cast. A literal constant that fits in range is
        /// accepted without a cast.
        /// </summary>
        public short FactorMovim
        {
            get { return this._FactorMovim; }
            set { this._FactorMovim = value; }
        }
        public decimal ValorUnitario
        {
            get { return this._ValorUnitario; }
            set { this._ValorUnitario = value; }
        }
        public Nullable<decimal> ValorUnitarioExt
        {
            get { return this._ValorUnitarioExt; }
            set { this._ValorUnitarioExt = value; }
        }
        public decimal ValorIva
        {
            get { return this._ValorIva; }
            set { this._ValorIva = value; }
        }
        public Nullable<decimal> ValorImptoConsumo
        {
            get { return this._ValorImptoConsumo; }
            set { this._ValorImptoConsumo = value; }
        }
        public Nullable<decimal> TotalMov
        {
            get { return this._TotalMov; }
            set { this._TotalMov = value; }
        }
        public int IdCliente
        {
            get { return this._IdCliente; }
            set { this._IdCliente = value; }
        }
        /// <summary>
        /// The setter stores the string reference as given. Strings are immutable, so when the
        /// caller later assigns a new string to its own variable, the value held here does not
        /// change.
        /// </summary>
        public string Nota
        {
            get { return this._Nota; }
            set { this._Nota = value; }
        }
        public Nullable<System.DateTime> Vence
        {
            get { return this._Vence; }
            set { this._Vence = value; }
        }
        public Nullable<int> IdCentroCosto
        {
            get { return this._IdCentroCosto; }
            set { this._IdCentroCosto = value; }
        }
        public decimal Dcto
        {
            get { return this._Dcto; }
            set { this._Dcto = value; }
        }
        public bool EsIvaAlCosto
        {
            get { return this._EsIvaAlCosto; }
            set { this._EsIvaAlCosto = value; }
        }
        public bool EsVisible
        {
            get { return this._EsVisible; }
            set { this._EsVisible = value; }
        }
        public bool EsImpreso
        {
            get { return this._EsImpreso; }
            set { this._EsImpreso = value; }
        }
        public bool EsRevisado
        {
            get { return this._EsRevisado; }
            set { this._EsRevisado = value; }
        }
        public bool EsExcluirCruce
        {
            get { return this._EsExcluirCruce; }
            set { this._EsExcluirCruce = value; }
        }
        public Nullable<decimal> CostoPromValor
        {
            get { return this._CostoPromValor; }
            set { this._CostoPromValor = value; }
        }
        public Nullable<decimal> CostoPromCosto
        {
            get { return this._CostoPromCosto; }
            set { this._CostoPromCosto = value; }
        }
        public Nullable<decimal> CostoPromCant
        {
            get { return this._CostoPromCant; }
            set { this._CostoPromCant = value; }
        }
        public string NumSerial
        {
            get { return this._NumSerial; }
            set { this._NumSerial = value; }
        }
        public Nullable<int> IdEncabMov2
        {
            get { return this._IdEncabMov2; }
            set { this._IdEncabMov2 = value; }
        }
        public bool Sist_EsProcesado
        {
            get { return this._Sist_EsProcesado; }
            set { this._Sist_EsProcesado = value; }
        }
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
        /// The DateTime is stored with whatever Kind it arrives with, and no conversion between
        /// local time and UTC happens here. Two instances set from different sources may therefore
        /// hold values in different time bases.
        /// </summary>
        public System.DateTime Sist_Fecha
        {
            get { return this._Sist_Fecha; }
            set { this._Sist_Fecha = value; }
        }
        public string AdNomInventario
        {
            get { return this._AdNomInventario; }
            set { this._AdNomInventario = value; }
        }
        public string AdNomBodega
        {
            get { return this._AdNomBodega; }
            set { this._AdNomBodega = value; }
        }
        public string AdNomLote
        {
            get { return this._AdNomLote; }
            set { this._AdNomLote = value; }
        }
        public string AdNomUnidad
        {
            get { return this._AdNomUnidad; }
            set { this._AdNomUnidad = value; }
        }
        public string AdNomCliente
        {
            get { return this._AdNomCliente; }
            set { this._AdNomCliente = value; }
        }
        public string AdNomCentroCosto
        {
            get { return this._AdNomCentroCosto; }
            set { this._AdNomCentroCosto = value; }
        }
        public string AdNomEncabMov2
        {
            get { return this._AdNomEncabMov2; }
            set { this._AdNomEncabMov2 = value; }
        }
        /// <summary>
        /// Nullable&lt;int&gt; here lets null mean "no value" apart from 0. Reading
        /// FinanNumCuotas.Value while it is null throws InvalidOperationException.
        /// </summary>
        public Nullable<int> FinanNumCuotas
        {
            get { return this._FinanNumCuotas; }
            set { this._FinanNumCuotas = value; }
        }
        public Nullable<decimal> FinanInteres
        {
            get { return this._FinanInteres; }
            set { this._FinanInteres = value; }
        }
        public Nullable<decimal> FinanAporte
        {
            get { return this._FinanAporte; }
            set { this._FinanAporte = value; }
        }
        public Nullable<int> IdInmueble
        {
            get { return this._IdInmueble; }
            set { this._IdInmueble = value; }
        }
        public Nullable<System.DateTime> PeriodoIni
        {
            get { return this._PeriodoIni; }
            set { this._PeriodoIni = value; }
        }
        public Nullable<System.DateTime> PeriodoFin
        {
            get { return this._PeriodoFin; }
            set { this._PeriodoFin = value; }
        }
        public Nullable<int> IdEmpleado
        {
            get { return this._IdEmpleado; }
            set { this._IdEmpleado = value; }
        }
        public Nullable<System.DateTime> FechaIniActividad
        {
            get { return this._FechaIniActividad; }
            set { this._FechaIniActividad = value; }
        }
        public Nullable<System.DateTime> FechaFinActividad
        {
            get { return this._FechaFinActividad; }
            set { this._FechaFinActividad = value; }
        }
        public short TipoImptoConsumo
        {
            get { return this._TipoImptoConsumo; }
            set { this._TipoImptoConsumo = value; }
        }
        public Nullable<int> IdEncabMov3
        {
            get { return this._IdEncabMov3; }
            set { this._IdEncabMov3 = value; }
        }
        /// <summary>
        /// Because ValorTRM is non-nullable, a new instance reports 0m until it is set. Code that
        /// divides by it needs a guard, since decimal division by zero throws
        /// DivideByZeroException.
        /// </summary>
        public decimal ValorTRM
        {
            get { return this._ValorTRM; }
            set { this._ValorTRM = value; }
        }
        public Nullable<int> IdMoneda
        {
            get { return this._IdMoneda; }
            set { this._IdMoneda = value; }
        }
        public short CostoPromTipo
        {
            get { return this._CostoPromTipo; }
            set { this._CostoPromTipo = value; }
        }
        public Nullable<decimal> CantidadIni
        {
            get { return this._CantidadIni; }
            set { this._CantidadIni = value; }
        }
        public Nullable<decimal> CantidadFin
        {
            get { return this._CantidadFin; }
            set { this._CantidadFin = value; }
        }
        public Nullable<decimal> CantidadDcto
        {
            get { return this._CantidadDcto; }
            set { this._CantidadDcto = value; }
        }
        public string NotaDcto
        {
            get { return this._NotaDcto; }
            set { this._NotaDcto = value; }
        }
        public Nullable<int> IdUnidad1
        {
            get { return this._IdUnidad1; }
            set { this._IdUnidad1 = value; }
        }
        public Nullable<int> IdVendedor
        {
            get { return this._IdVendedor; }
            set { this._IdVendedor = value; }
        }
        public short TipoComision
        {
            get { return this._TipoComision; }
            set { this._TipoComision = value; }
        }
        public Nullable<decimal> ValorComision
        {
            get { return this._ValorComision; }
            set { this._ValorComision = value; }
        }
        public Nullable<System.DateTime> FechaCreacion
        {
            get { return this._FechaCreacion; }
            set { this._FechaCreacion = value; }
        }
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get { return this._FechaUltModificacion; }
            set { this._FechaUltModificacion = value; }
        }
        /// <summary>
        /// Cantidad1 is nullable, unlike Cantidad, so the two can differ in whether they hold a
        /// value at all, not only in amount. Nothing here copies one into the other.
        /// </summary>
        public Nullable<decimal> Cantidad1
        {
            get { return this._Cantidad1; }
            set { this._Cantidad1 = value; }
        }
        public bool EsExcluir
        {
            get { return this._EsExcluir; }
            set { this._EsExcluir = value; }
        }
        public string AdNomInmueble
        {
            get { return this._AdNomInmueble; }
            set { this._AdNomInmueble = value; }
        }
        public string AdNomEmpleado
        {
            get { return this._AdNomEmpleado; }
            set { this._AdNomEmpleado = value; }
        }
        public string AdNomMoneda
        {
            get { return this._AdNomMoneda; }
            set { this._AdNomMoneda = value; }
        }
        public string AdNomUnidad1
        {
            get { return this._AdNomUnidad1; }
            set { this._AdNomUnidad1 = value; }
        }
        public string AdNomVendedor
        {
            get { return this._AdNomVendedor; }
            set { this._AdNomVendedor = value; }
        }
        public short FactorCostoPromedio
        {
            get { return this._FactorCostoPromedio; }
            set { this._FactorCostoPromedio = value; }
        }
        public Nullable<int> IdRutaEncMov
        {
            get { return this._IdRutaEncMov; }
            set { this._IdRutaEncMov = value; }
        }
        public decimal CantDim1
        {
            get { return this._CantDim1; }
            set { this._CantDim1 = value; }
        }
        public decimal CantDim2
        {
            get { return this._CantDim2; }
            set { this._CantDim2 = value; }
        }
        /// <summary>
        /// IdTipoReg returns null on a new instance, unlike the int Id properties, which return 0.
        /// Any comparison on the value read back should allow for null.
        /// </summary>
        public string IdTipoReg
        {
            get { return this._IdTipoReg; }
            set { this._IdTipoReg = value; }
        }
        public Nullable<decimal> CantidadReal
        {
            get { return this._CantidadReal; }
            set { this._CantidadReal = value; }
        }
        public Nullable<decimal> ValorUnitarioReal
        {
            get { return this._ValorUnitarioReal; }
            set { this._ValorUnitarioReal = value; }
        }
        public string AdNomRutaEncMov
        {
            get { return this._AdNomRutaEncMov; }
            set { this._AdNomRutaEncMov = value; }
        }
        public string AdNomEncabMov3
        {
            get { return this._AdNomEncabMov3; }
            set { this._AdNomEncabMov3 = value; }
        }
        public decimal CantDim3
        {
            get { return this._CantDim3; }
            set { this._CantDim3 = value; }
        }
        public decimal CantDim4
        {
            get { return this._CantDim4; }
            set { this._CantDim4 = value; }
        }
        /// <summary>
        /// ValorPuntos is the last property. As with the others, it reads and writes only its own
        /// field, so setting it has no effect on any other property.
        /// </summary>
        public decimal ValorPuntos
        {
            get { return this._ValorPuntos; }
            set { this._ValorPuntos = value; }
        }
    }
}
