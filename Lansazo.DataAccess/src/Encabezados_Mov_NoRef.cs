/*
 * A data-only class that holds one record's values (integer keys, decimal quantities and amounts,
 * dates, short codes, flags and text) together with references to related objects of other classes
 * and of its own type. It has no constructor, methods or validation. Every property is an
 * automatic get/set, so whatever a caller assigns is stored and returned unchanged. Keeping a key
 * such as IdBodega consistent with the matching reference object, or keeping quantities and totals
 * consistent with each other, is left entirely to the code that fills and reads instances.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// With no constructor, a new instance starts with int, short and decimal properties at 0, bool
    /// properties false, and every string, Nullable, reference and collection property null.
    /// </summary>
    public class Encabezados_Mov_NoRef
    {
        
        /// <summary>
        /// A plain int, so an unassigned key reads 0 rather than null, and nothing here rejects 0
        /// or a duplicate.
        /// </summary>
        public int IdEncabMov { get; set; }
        public int IdEncab { get; set; }
        public int IdInventario { get; set; }
        public int IdBodega { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; properties like this one read null until set; reading .Value while
        /// HasValue is false throws InvalidOperationException.
        /// </summary>
        public Nullable<int> IdLote { get; set; }
        /// <summary>
        /// There is no sign, range or rounding check on this or the other decimal amounts, so zero
        /// or negative values are kept as given.
        /// </summary>
        public decimal Cantidad { get; set; }
        public Nullable<decimal> CantidadFisica { get; set; }
        public Nullable<int> IdUnidad { get; set; }
        public decimal FactorCantidad { get; set; }
        /// <summary>
        /// Any short from -32768 to 32767 can be stored; no set of allowed codes is enforced here.
        /// </summary>
        public short FactorMovim { get; set; }
        public decimal ValorUnitario { get; set; }
        public Nullable<decimal> ValorUnitarioExt { get; set; }
        public decimal ValorIva { get; set; }
        public Nullable<decimal> ValorImptoConsumo { get; set; }
        /// <summary>
        /// TotalMov is stored, not computed, so it is not derived from Cantidad, ValorUnitario,
        /// ValorIva or Dcto.
        /// </summary>
        public Nullable<decimal> TotalMov { get; set; }
        public int IdCliente { get; set; }
        public string Nota { get; set; }
        public Nullable<System.DateTime> Vence { get; set; }
        public Nullable<int> IdCentroCosto { get; set; }
        public decimal Dcto { get; set; }
        public bool EsIvaAlCosto { get; set; }
        public bool EsVisible { get; set; }
        public bool EsImpreso { get; set; }
        public bool EsRevisado { get; set; }
        public bool EsExcluirCruce { get; set; }
        public Nullable<decimal> CostoPromValor { get; set; }
        public Nullable<decimal> CostoPromCosto { get; set; }
        public Nullable<decimal> CostoPromCant { get; set; }
        public string NumSerial { get; set; }
        /// <summary>
        /// Setting this key does not update Encabezados_Mov2, and setting that reference does not
        /// update this key; both must be kept in step by the caller.
        /// </summary>
        public Nullable<int> IdEncabMov2 { get; set; }
        public Nullable<int> FinanNumCuotas { get; set; }
        public Nullable<decimal> FinanInteres { get; set; }
        public Nullable<int> FinanAporte { get; set; }
        public Nullable<int> IdInmueble { get; set; }
        public Nullable<System.DateTime> PeriodoIni { get; set; }
        public Nullable<System.DateTime> PeriodoFin { get; set; }
        public Nullable<int> IdEmpleado { get; set; }
        public Nullable<System.DateTime> FechaIniActividad { get; set; }
        public Nullable<System.DateTime> FechaFinActividad { get; set; }
        public short TipoImptoConsumo { get; set; }
        public Nullable<int> IdEncabMov3 { get; set; }
        public decimal ValorTRM { get; set; }
        public Nullable<int> IdMoneda { get; set; }
        public short CostoPromTipo { get; set; }
        public Nullable<decimal> CantidadIni { get; set; }
        public Nullable<decimal> CantidadFin { get; set; }
        public Nullable<decimal> CantidadDcto { get; set; }
        public string NotaDcto { get; set; }
        public Nullable<int> IdUnidad1 { get; set; }
        public Nullable<int> IdVendedor { get; set; }
        public short TipoComision { get; set; }
        public Nullable<decimal> ValorComision { get; set; }
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public Nullable<System.DateTime> FechaUltModificacion { get; set; }
        public Nullable<decimal> Cantidad1 { get; set; }
        public bool EsExcluir { get; set; }
        public short FactorCostoPromedio { get; set; }
        public Nullable<int> IdRutaEncMov { get; set; }
        public decimal CantDim1 { get; set; }
        public decimal CantDim2 { get; set; }
        /// <summary>
        /// Unlike the other Id properties this is a string, so it can be null or empty.
        /// </summary>
        public string IdTipoReg { get; set; }
        public Nullable<decimal> CantidadReal { get; set; }
        public Nullable<decimal> ValorUnitarioReal { get; set; }
        public decimal CantDim3 { get; set; }
        public decimal ValorPuntos { get; set; }
        public Nullable<decimal> ValorUnitarioOriginal { get; set; }
        public decimal CantDim4 { get; set; }
        public decimal FactorImpuesto { get; set; }
        public decimal ImptoSaludableValor { get; set; }
        public short ImptoSaludableTipo { get; set; }
        /// <summary>
        /// Nothing ties this flag to the FeRNCD_ values below; they can be filled while it is
        /// false, or be null while it is true.
        /// </summary>
        public bool FeRNCD_Es { get; set; }
        public Nullable<decimal> FeRNCD_Radicado { get; set; }
        public string FeRNCD_Consecutivo { get; set; }
        public Nullable<int> FeRNCD_Valor { get; set; }
        public Nullable<int> FeRNCD_Unidad { get; set; }
        public Nullable<decimal> FeRNCD_Cantidad { get; set; }
        public string NumOrdenServicio { get; set; }
    
        /// <summary>
        /// The reference properties are virtual, so a derived type can override their getters and
        /// setters.
        /// </summary>
        public virtual CentroCostos_NoRef CentroCostos { get; set; }
        /// <summary>
        /// No collection is created in this class, so calling Add on a new instance throws
        /// NullReferenceException until a collection such as a List is assigned.
        /// </summary>
        public virtual ICollection<Encabezados_Cierres_Docs_NoRef> Encabezados_Cierres_Docs { get; set; }
        public virtual ICollection<Encabezados_Cont_NoRef> Encabezados_Cont { get; set; }
        public virtual Encabezados_MovEspecial_NoRef Encabezados_MovEspecial { get; set; }
        public virtual Inventarios_Lotes_NoRef Inventarios_Lotes { get; set; }
        public virtual Encabezados_Mov_CostoProm_NoRef Encabezados_Mov_CostoProm { get; set; }
        public virtual ICollection<Encabezados_Mov_Cruces_NoRef> Encabezados_Mov_Cruces { get; set; }
        public virtual ICollection<Encabezados_Mov_Cruces_NoRef> Encabezados_Mov_Cruces1 { get; set; }
        /// <summary>
        /// The class refers to its own type through two single references and two collections, so
        /// instances can form cycles; recursive walks or serializers need to guard against
        /// revisiting the same object.
        /// </summary>
        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov1 { get; set; }
        public virtual Encabezados_Mov_NoRef Encabezados_Mov2 { get; set; }
        public virtual Encabezados_Mov_RutasProduccion_NoRef Encabezados_Mov_RutasProduccion { get; set; }
        public virtual ICollection<Encabezados_Mov_NoRef> Encabezados_Mov11 { get; set; }
        public virtual Encabezados_Mov_NoRef Encabezados_Mov3 { get; set; }
        public virtual Inventarios_Bodegas_NoRef Inventarios_Bodegas { get; set; }
        public virtual Monedas_NoRef Monedas { get; set; }
        public virtual PH_Inmuebles_NoRef PH_Inmuebles { get; set; }
        public virtual ICollection<Encabezados_Mov_RutasProduccion_NoRef> Encabezados_Mov_RutasProduccion1 { get; set; }
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados { get; set; }
        /// <summary>
        /// There are three Clientes_NoRef references but only one IdCliente key; nothing here says
        /// which reference that key matches.
        /// </summary>
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual Clientes_NoRef Clientes1 { get; set; }
        public virtual Clientes_NoRef Clientes2 { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades { get; set; }
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades1 { get; set; }
        /// <summary>
        /// Like every reference above, this is null on a new instance, so check it before reading
        /// its members.
        /// </summary>
        public virtual Encabezados_NoRef Encabezados { get; set; }
    }
}
