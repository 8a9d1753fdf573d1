/*
 * A plain mutable data holder with no behaviour of its own: each public property reads and writes
 * its own private backing field, with no validation, conversion or side effect, so a value comes
 * back exactly as it was stored. No property depends on another, so the order of assignment does
 * not matter. Nullable members start as null, while the plain value-type members start at zero or
 * false. So a caller can tell "never set" apart from zero only for the nullable members.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Has only the implicit public parameterless constructor, so a new instance holds the default
    /// of every field until each setter is called.
    /// </summary>
    public class VCruces_TodosDocs_NoRef
    {
        /// <summary>
        /// Plain int defaulting to 0, so a missing value and an explicit 0 look the same to any
        /// reader.
        /// </summary>
        private int _IdEncab;
        public int IdEncab
        {
            get { return _IdEncab; }
            set { _IdEncab = value; }
        }
        /// <summary>
        /// Kept in its own field, apart from IdEncabMov and IdEncab; setting any one of the three
        /// leaves the others untouched.
        /// </summary>
        private int _IdEncabMov2;
        public int IdEncabMov2
        {
            get { return _IdEncabMov2; }
            set { _IdEncabMov2 = value; }
        }
        private int _IdEncabMov;
        public int IdEncabMov
        {
            get { return _IdEncabMov; }
            set { _IdEncabMov = value; }
        }
        private int _IdCliente1;
        public int IdCliente1
        {
            get { return _IdCliente1; }
            set { _IdCliente1 = value; }
        }
        private int _IdEmpresa;
        public int IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }
        /// <summary>
        /// String members default to null and are stored without trimming, so null and an empty
        /// string stay distinct.
        /// </summary>
        private string _Vendedor;
        public string Vendedor
        {
            get { return _Vendedor; }
            set { _Vendedor = value; }
        }
        private string _DocCompleto;
        public string DocCompleto
        {
            get { return _DocCompleto; }
            set { _DocCompleto = value; }
        }
        private string _IdPrefijo;
        public string IdPrefijo
        {
            get { return _IdPrefijo; }
            set { _IdPrefijo = value; }
        }
        private int _NumDocumento;
        public int NumDocumento
        {
            get { return _NumDocumento; }
            set { _NumDocumento = value; }
        }
        private string _NomInvCompleto;
        public string NomInvCompleto
        {
            get { return _NomInvCompleto; }
            set { _NomInvCompleto = value; }
        }
        private int _IdUnidad;
        public int IdUnidad
        {
            get { return _IdUnidad; }
            set { _IdUnidad = value; }
        }
        /// <summary>
        /// Nullable, so null is distinct from 0m; reading .Value while it is null throws
        /// InvalidOperationException, whereas GetValueOrDefault() yields 0m.
        /// </summary>
        private decimal? _SumCantidad;
        public decimal? SumCantidad
        {
            get { return _SumCantidad; }
            set { _SumCantidad = value; }
        }
        /// <summary>
        /// Non-nullable decimal, so it reads 0m until set and can never be null.
        /// </summary>
        private decimal _ValorIva;
        public decimal ValorIva
        {
            get { return _ValorIva; }
            set { _ValorIva = value; }
        }
        /// <summary>
        /// Defaults to null; a non-null DateTime is stored as given, including its Kind, with no
        /// time-zone conversion.
        /// </summary>
        private DateTime? _Fecha;
        public DateTime? Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        private decimal _Dcto;
        public decimal Dcto
        {
            get { return _Dcto; }
            set { _Dcto = value; }
        }
        /// <summary>
        /// Independent of Fecha; nothing here checks how the two dates relate to each other.
        /// </summary>
        private DateTime? _Vence;
        public DateTime? Vence
        {
            get { return _Vence; }
            set { _Vence = value; }
        }
        private int _IdInventario;
        public int IdInventario
        {
            get { return _IdInventario; }
            set { _IdInventario = value; }
        }
        /// <summary>
        /// Not derived from the quantity or unit-value members: setting SumCantidad to 3 and
        /// ValorUnitario to 10 still leaves TotalItem null until it is assigned.
        /// </summary>
        private decimal? _TotalItem;
        public decimal? TotalItem
        {
            get { return _TotalItem; }
            set { _TotalItem = value; }
        }
        private int? _IdTipoUnidad;
        public int? IdTipoUnidad
        {
            get { return _IdTipoUnidad; }
            set { _IdTipoUnidad = value; }
        }
        private string _NomUnidad;
        public string NomUnidad
        {
            get { return _NomUnidad; }
            set { _NomUnidad = value; }
        }
        /// <summary>
        /// Defaults to 0m and has no guard against zero, so any division by this value elsewhere
        /// would throw DivideByZeroException on an unset instance.
        /// </summary>
        private decimal _FactorEscala;
        public decimal FactorEscala
        {
            get { return _FactorEscala; }
            set { _FactorEscala = value; }
        }
        private int _IdDocumento;
        public int IdDocumento
        {
            get { return _IdDocumento; }
            set { _IdDocumento = value; }
        }
        /// <summary>
        /// Defaults to false, so an instance whose flags are never assigned reads as not excluded.
        /// </summary>
        private bool _EsExcluirCruce;
        public bool EsExcluirCruce
        {
            get { return _EsExcluirCruce; }
            set { _EsExcluirCruce = value; }
        }
        /// <summary>
        /// Nullable, so "no value" is represented as null rather than as 0.
        /// </summary>
        private int? _IdLote;
        public int? IdLote
        {
            get { return _IdLote; }
            set { _IdLote = value; }
        }
        private string _NumSerial;
        public string NumSerial
        {
            get { return _NumSerial; }
            set { _NumSerial = value; }
        }
        private int _IdBodega;
        public int IdBodega
        {
            get { return _IdBodega; }
            set { _IdBodega = value; }
        }
        private string _NomBodega;
        public string NomBodega
        {
            get { return _NomBodega; }
            set { _NomBodega = value; }
        }
        /// <summary>
        /// Defaults to false, like the other bool member.
        /// </summary>
        private bool _EsAnulado;
        public bool EsAnulado
        {
            get { return _EsAnulado; }
            set { _EsAnulado = value; }
        }
        private int? _IdEstado;
        public int? IdEstado
        {
            get { return _IdEstado; }
            set { _IdEstado = value; }
        }
        private string _CodDocumento;
        public string CodDocumento
        {
            get { return _CodDocumento; }
            set { _CodDocumento = value; }
        }
        private decimal _ValorUnitario;
        public decimal ValorUnitario
        {
            get { return _ValorUnitario; }
            set { _ValorUnitario = value; }
        }
        private int? _IdClienteVend;
        public int? IdClienteVend
        {
            get { return _IdClienteVend; }
            set { _IdClienteVend = value; }
        }
        private string _NomAutomotor;
        public string NomAutomotor
        {
            get { return _NomAutomotor; }
            set { _NomAutomotor = value; }
        }
        private string _IdAutomotor;
        public string IdAutomotor
        {
            get { return _IdAutomotor; }
            set { _IdAutomotor = value; }
        }
        /// <summary>
        /// Stored apart from CantidadFin, with no check that one is less than or equal to the
        /// other; either may be null while the other holds a value.
        /// </summary>
        private decimal? _CantidadIni;
        public decimal? CantidadIni
        {
            get { return _CantidadIni; }
            set { _CantidadIni = value; }
        }
        private decimal? _CantidadFin;
        public decimal? CantidadFin
        {
            get { return _CantidadFin; }
            set { _CantidadFin = value; }
        }
        private int? _IdMovPadre;
        public int? IdMovPadre
        {
            get { return _IdMovPadre; }
            set { _IdMovPadre = value; }
        }
        private int? _Dias;
        public int? Dias
        {
            get { return _Dias; }
            set { _Dias = value; }
        }
        private string _IdTipoReg;
        public string IdTipoReg
        {
            get { return _IdTipoReg; }
            set { _IdTipoReg = value; }
        }
        /// <summary>
        /// Separate from the non-nullable ValorUnitario: assigning one never changes the other, and
        /// this one can be null while ValorUnitario reads 0m.
        /// </summary>
        private decimal? _ValorUnitarioReal;
        public decimal? ValorUnitarioReal
        {
            get { return _ValorUnitarioReal; }
            set { _ValorUnitarioReal = value; }
        }
        private int? _IdCentroCosto;
        public int? IdCentroCosto
        {
            get { return _IdCentroCosto; }
            set { _IdCentroCosto = value; }
        }
        private string _NomCentroCosto;
        public string NomCentroCosto
        {
            get { return _NomCentroCosto; }
            set { _NomCentroCosto = value; }
        }
        private int _IdTipoInv;
        public int IdTipoInv
        {
            get { return _IdTipoInv; }
            set { _IdTipoInv = value; }
        }
        private string _NomTipoInven;
        public string NomTipoInven
        {
            get { return _NomTipoInven; }
            set { _NomTipoInven = value; }
        }
        /// <summary>
        /// Int16 holds -32768 to 32767; assigning an int needs an explicit cast, which in an
        /// unchecked context wraps, so (short)40000 stores -25536.
        /// </summary>
        private Int16 _FactorMovim;
        public Int16 FactorMovim
        {
            get { return _FactorMovim; }
            set { _FactorMovim = value; }
        }



    }
}
