/*
 * Describes one item record through settable properties only, with no logic of its own. It holds
 * flags, percentages, short factors, id fields and several parallel groups of withholding
 * settings. Virtual references and collections link the item to classifications, types, schedules,
 * movements and other records. Outside code sets and reads every value, and nothing here checks
 * it.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// Unlike Nomina_ItemsProgramados_NoRef this class is not partial, so every member it has must
    /// be declared here.
    /// </summary>
    public class Nomina_Items_NoRef
    {
        public int IdItem { get; set; }
        public string NomItem { get; set; }
        public string DescripItem { get; set; }
        public string AbrevItem { get; set; }
        public bool EsActivo { get; set; }
        public bool EsSistema { get; set; }
        public int IdClasif { get; set; }
        public int IdClasifPrint { get; set; }
        public Nullable<int> IdTipo { get; set; }
        public Nullable<int> IdTipoAporte { get; set; }
        /// <summary>
        /// This percentage and the two divisors below are non-nullable decimals, so on a new
        /// instance they are zero until assigned.
        /// </summary>
        public decimal PorcRecargo { get; set; }
        public decimal DivParteSuperior { get; set; }
        public decimal DivParteInferior { get; set; }
        public Nullable<int> IdItemBase { get; set; }
        public bool EsFondo { get; set; }
        public bool EsAuxTransp { get; set; }
        public bool EsFondoSolid { get; set; }
        /// <summary>
        /// Factors are stored as short, so each holds whole values from -32768 to 32767 only.
        /// </summary>
        public short FactorPrima { get; set; }
        public short FactorGeneral { get; set; }
        public bool EsReversion { get; set; }
        public bool EsAuxTranspDias { get; set; }
        public short FactorProv { get; set; }
        public Nullable<int> IdClasifFondo { get; set; }
        public Nullable<decimal> PorcDesprendible { get; set; }
        public Nullable<int> IdClasifFacturacion { get; set; }
        public Nullable<int> IdServicio { get; set; }
        public bool OcultarDesprendible { get; set; }
        public bool EsValorBase { get; set; }
        public bool EsCargarCantidad { get; set; }
        public Nullable<decimal> ValorItem { get; set; }
        /// <summary>
        /// The withholding settings come in four parallel groups of factor, maximum, minimum and
        /// type id. In this first group the factor and type id are required, while both limits are
        /// nullable.
        /// </summary>
        public short FactorReteFte { get; set; }
        public Nullable<int> MaxUvtReteFte { get; set; }
        public Nullable<int> MinUvtReteFte { get; set; }
        public int IdTipoReteFte { get; set; }
        /// <summary>
        /// In this Usu group every field is nullable, so each value may be absent independently of
        /// the group above.
        /// </summary>
        public Nullable<short> FactorReteFteUsu { get; set; }
        public Nullable<int> MaxUvtReteFteUsu { get; set; }
        public Nullable<int> MinUvtReteFteUsu { get; set; }
        public Nullable<int> IdTipoReteFteUsu { get; set; }
        /// <summary>
        /// The 384 group repeats the first group's pattern of a required factor and type id with
        /// optional limits. Its Usu variant below is again fully nullable.
        /// </summary>
        public short FactorReteFte384 { get; set; }
        public Nullable<int> MaxUvtReteFte384 { get; set; }
        public Nullable<int> MinUvtReteFte384 { get; set; }
        public int IdTipoReteFte384 { get; set; }
        public Nullable<short> FactorReteFte384Usu { get; set; }
        public Nullable<int> MaxUvtReteFte384Usu { get; set; }
        public Nullable<int> MinUvtReteFte384Usu { get; set; }
        public Nullable<int> IdTipoReteFte384Usu { get; set; }
        public bool EsPagoUgpp { get; set; }
        /// <summary>
        /// Kept as a single string rather than a collection, and any structure inside it is not
        /// parsed here.
        /// </summary>
        public string CuentasUgpp { get; set; }
        public Nullable<int> IdTipoPago { get; set; }
        public Nullable<int> IdClasifUgpp { get; set; }
        public Nullable<int> IdClasifNe { get; set; }
    
        /// <summary>
        /// The collections are never initialized in this class, so they stay null until something
        /// assigns them, and being virtual they can be overridden by a subclass.
        /// </summary>
        public virtual ICollection<Comisiones_Configuracion_NoRef> Comisiones_Configuracion { get; set; }
        public virtual ICollection<Comisiones_ConfiguracionDet_NoRef> Comisiones_ConfiguracionDet { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
        public virtual ICollection<Nomina_Bases_Personalizadas_NoRef> Nomina_Bases_Personalizadas { get; set; }
        public virtual ICollection<Nomina_Bases_PorContrato_NoRef> Nomina_Bases_PorContrato { get; set; }
        public virtual ICollection<Nomina_BasesItems_NoRef> Nomina_BasesItems { get; set; }
        public virtual Nomina_Clasificacion_NoRef Nomina_Clasificacion { get; set; }
        /// <summary>
        /// Five separate references point to the same classification type and are told apart only
        /// by their numeric suffix.
        /// </summary>
        public virtual Nomina_Clasificacion_NoRef Nomina_Clasificacion1 { get; set; }
        public virtual Nomina_Clasificacion_NoRef Nomina_Clasificacion2 { get; set; }
        public virtual Nomina_Clasificacion_NoRef Nomina_Clasificacion3 { get; set; }
        public virtual Nomina_Clasificacion_NoRef Nomina_Clasificacion4 { get; set; }
        public virtual ICollection<Nomina_Configuracion_NoRef> Nomina_Configuracion { get; set; }
        public virtual Nomina_Tipos_NoRef Nomina_Tipos { get; set; }
        public virtual Nomina_TiposAportes_NoRef Nomina_TiposAportes { get; set; }
        /// <summary>
        /// Two references point to the same withholding type class and are likewise told apart only
        /// by their suffix.
        /// </summary>
        public virtual Nomina_TiposReteFte_NoRef Nomina_TiposReteFte { get; set; }
        public virtual Nomina_TiposReteFte_NoRef Nomina_TiposReteFte1 { get; set; }
        public virtual ICollection<Nomina_ItemsProgramados_NoRef> Nomina_ItemsProgramados { get; set; }
        public virtual ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos { get; set; }
        public virtual ICollection<Nomina_Retefuente_NoRef> Nomina_Retefuente { get; set; }
    }
}
