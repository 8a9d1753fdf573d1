/*
 * Holds one detail row as flat auto-properties with no logic: integer keys, status fields, many
 * nullable amounts and dates under Dev and Ded prefixes, two stored totals, a second status block
 * suffixed Elim, and four navigation references. Every value is kept exactly as assigned, and no
 * setter validates, rounds or recomputes anything, so callers own consistency between related
 * fields. The class refers to itself twice, as a single reference and as a collection.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Nomina_NE_Detalles_NoRef
    {
        /// <summary>
        /// These five int keys default to 0 on a new instance, so an unset key looks the same as a
        /// real 0; setting IdNomina or IdContrato does not update the matching navigation reference
        /// below.
        /// </summary>
        public int IdDetalle { get; set; }
        public int IdNomina { get; set; }
        public string IdPrefijo { get; set; }
        public int NumDocumento { get; set; }
        public int IdCliente { get; set; }
        public int IdContrato { get; set; }
        /// <summary>
        /// These status values are nullable or strings, so a new row holds null in each until
        /// something assigns them.
        /// </summary>
        public Nullable<int> NeIdEstadoDian { get; set; }
        public Nullable<System.DateTime> NeFechaAutorizacion { get; set; }
        public string NeUUID { get; set; }
        public string NeMensRespuesta { get; set; }
        /// <summary>
        /// Dev-prefixed members run from here through Dev_Reintegro; as Nullable&lt;decimal&gt;,
        /// null is distinct from 0, so code that sums them must choose how to treat null, for
        /// example GetValueOrDefault() turns null into 0.
        /// </summary>
        public Nullable<decimal> Dev_DiasTrabajados { get; set; }
        public Nullable<decimal> Dev_SueldoTrabajado { get; set; }
        public Nullable<decimal> DevTRANS_AuxilioTransporte { get; set; }
        public Nullable<decimal> DevTRANS_ViaticoManuAlojS { get; set; }
        public Nullable<decimal> DevTRANS_ViaticoManuAlojNS { get; set; }
        /// <summary>
        /// Each group ending in Cantidad, Porcentaje and Valor stores three independent values;
        /// nothing derives Valor from the other two, so changing Cantidad or Porcentaje leaves
        /// Valor as it was.
        /// </summary>
        public Nullable<decimal> DevHED_Cantidad { get; set; }
        public Nullable<decimal> DevHED_Porcentaje { get; set; }
        public Nullable<decimal> DevHED_Valor { get; set; }
        public Nullable<decimal> DevHEN_Cantidad { get; set; }
        public Nullable<decimal> DevHEN_Porcentaje { get; set; }
        public Nullable<decimal> DevHEN_Valor { get; set; }
        public Nullable<decimal> DevHRN_Cantidad { get; set; }
        public Nullable<decimal> DevHRN_Porcentaje { get; set; }
        public Nullable<decimal> DevHRN_Valor { get; set; }
        public Nullable<decimal> DevHEDDF_Cantidad { get; set; }
        public Nullable<decimal> DevHEDDF_Porcentaje { get; set; }
        public Nullable<decimal> DevHEDDF_Valor { get; set; }
        public Nullable<decimal> DevHRDDF_Cantidad { get; set; }
        public Nullable<decimal> DevHRDDF_Porcentaje { get; set; }
        public Nullable<decimal> DevHRDDF_Valor { get; set; }
        public Nullable<decimal> DevHENDF_Cantidad { get; set; }
        public Nullable<decimal> DevHENDF_Porcentaje { get; set; }
        public Nullable<decimal> DevHENDF_Valor { get; set; }
        public Nullable<decimal> DevHRNDF_Cantidad { get; set; }
        public Nullable<decimal> DevHRNDF_Porcentaje { get; set; }
        public Nullable<decimal> DevHRNDF_Valor { get; set; }
        /// <summary>
        /// FechaInicio and FechaFin pairs are unchecked nullable dates, so the class accepts an end
        /// before the start, or one date without the other.
        /// </summary>
        public Nullable<System.DateTime> DevVACN_FechaInicio { get; set; }
        public Nullable<System.DateTime> DevVACN_FechaFin { get; set; }
        public Nullable<decimal> DevVACN_Cantidad { get; set; }
        public Nullable<decimal> DevVACN_Pago { get; set; }
        public Nullable<decimal> DevVACD_Cantidad { get; set; }
        public Nullable<decimal> DevVACD_Pago { get; set; }
        public Nullable<decimal> DevPRIM_Cantidad { get; set; }
        public Nullable<decimal> DevPRIM_Pago { get; set; }
        public Nullable<decimal> DevPRIM_PagoNS { get; set; }
        public Nullable<decimal> DevCES_Pago { get; set; }
        public Nullable<decimal> DevCES_Porcentaje { get; set; }
        public Nullable<decimal> DevCES_PagoIntereses { get; set; }
        public Nullable<System.DateTime> DevINC_FechaInicio { get; set; }
        public Nullable<System.DateTime> DevINC_FechaFin { get; set; }
        public Nullable<decimal> DevINC_Cantidad { get; set; }
        public Nullable<int> DevINC_Tipo { get; set; }
        public Nullable<decimal> DevINC_Pago { get; set; }
        public Nullable<System.DateTime> DevLICMP_FechaInicio { get; set; }
        public Nullable<System.DateTime> DevLICMP_FechaFin { get; set; }
        public Nullable<decimal> DevLICMP_Cantidad { get; set; }
        public Nullable<decimal> DevLICMP_Pago { get; set; }
        public Nullable<System.DateTime> DevLICR_FechaInicio { get; set; }
        public Nullable<System.DateTime> DevLICR_FechaFin { get; set; }
        public Nullable<decimal> DevLICR_Cantidad { get; set; }
        public Nullable<decimal> DevLICR_Pago { get; set; }
        public Nullable<System.DateTime> DevLICNR_FechaInicio { get; set; }
        public Nullable<System.DateTime> DevLICNR_FechaFin { get; set; }
        public Nullable<decimal> DevLICNR_Cantidad { get; set; }
        public Nullable<decimal> DevLICNR_Pago { get; set; }
        /// <summary>
        /// Groups ending in S and NS hold two separate amounts that nothing here adds together.
        /// </summary>
        public Nullable<decimal> DevBONIF_BonificacionS { get; set; }
        public Nullable<decimal> DevBONIF_BonificacionNS { get; set; }
        public Nullable<decimal> DevAUX_AuxilioS { get; set; }
        public Nullable<decimal> DevAUX_AuxilioNS { get; set; }
        public Nullable<System.DateTime> DevHLG_FechaInicio { get; set; }
        public Nullable<System.DateTime> DevHLG_FechaFIn { get; set; }
        public Nullable<decimal> DevHLG_Cantidad { get; set; }
        /// <summary>
        /// The description is a plain string with no link to its amounts, so it may be null while
        /// they are set, or the reverse.
        /// </summary>
        public string DevOCON_DescripcionConcepto { get; set; }
        public Nullable<decimal> DevOCON_ConceptoS { get; set; }
        public Nullable<decimal> DevOCON_ConceptoNS { get; set; }
        public Nullable<decimal> DevCOMP_CompensacionO { get; set; }
        public Nullable<decimal> DevCOMP_CompensacionE { get; set; }
        public Nullable<decimal> DevBONO_PagoS { get; set; }
        public Nullable<decimal> DevBONO_PagoNS { get; set; }
        public Nullable<decimal> DevBONO_PagoAlimentacionS { get; set; }
        public Nullable<decimal> DevBONO_PagoAlimentacionNS { get; set; }
        public Nullable<decimal> DevCOMIS_Comision { get; set; }
        public Nullable<decimal> DevPTER_PagoTercero { get; set; }
        public Nullable<decimal> DevANTIC_Anticipo { get; set; }
        public Nullable<decimal> Dev_Dotacion { get; set; }
        public Nullable<decimal> Dev_ApoyoSost { get; set; }
        public Nullable<decimal> Dev_Teletrabajo { get; set; }
        public Nullable<decimal> Dev_BonifRetiro { get; set; }
        public Nullable<decimal> Dev_Indemnizacion { get; set; }
        public Nullable<decimal> Dev_Reintegro { get; set; }
        /// <summary>
        /// Ded-prefixed members run from here through Ded_Deuda; where a Porcentaje sits beside a
        /// Deduccion, the deduction is stored, not computed from the percentage.
        /// </summary>
        public Nullable<decimal> DedSALUD_Porcentaje { get; set; }
        public Nullable<decimal> DedSALUD_Deduccion { get; set; }
        public Nullable<decimal> DedFPEN_Porcentaje { get; set; }
        public Nullable<decimal> DedFPEN_Deduccion { get; set; }
        public Nullable<decimal> DedFSP_Porcentaje { get; set; }
        public Nullable<decimal> DedFSP_DeduccionSP { get; set; }
        public Nullable<decimal> DedFSP_PorcentajeSub { get; set; }
        public Nullable<decimal> DedFSP_DeduccionSub { get; set; }
        public Nullable<decimal> DedSIND_Porcentaje { get; set; }
        public Nullable<decimal> DedSIND_Deduccion { get; set; }
        public Nullable<decimal> DedSANC_SancionPublic { get; set; }
        public Nullable<decimal> DedSANC_SancionPriv { get; set; }
        public string DedLIBR_Descripcion { get; set; }
        public Nullable<decimal> DedLIBR_Deduccion { get; set; }
        public Nullable<decimal> DedPTER_PagoTercero { get; set; }
        public Nullable<decimal> DedANTIC_Anticipo { get; set; }
        public Nullable<decimal> DedODED_OtraDeduccion { get; set; }
        public Nullable<decimal> Ded_PensionVoluntaria { get; set; }
        public Nullable<decimal> Ded_RetencionFuente { get; set; }
        public Nullable<decimal> Ded_AFC { get; set; }
        public Nullable<decimal> Ded_Cooperativa { get; set; }
        public Nullable<decimal> Ded_EmbargoFiscal { get; set; }
        public Nullable<decimal> Ded_PlanComplementarios { get; set; }
        public Nullable<decimal> Ded_Educacion { get; set; }
        public Nullable<decimal> Ded_Reintegro { get; set; }
        public Nullable<decimal> Ded_Deuda { get; set; }
        /// <summary>
        /// Both totals are stored values, not computed ones, so edits to the Dev or Ded members
        /// above leave them unchanged until a caller sets them again.
        /// </summary>
        public Nullable<decimal> DevTOT_Total { get; set; }
        public Nullable<decimal> DedTOT_Total { get; set; }
        /// <summary>
        /// The Elim block repeats the four status fields as a separate set; writing one set leaves
        /// the other untouched.
        /// </summary>
        public Nullable<int> NeIdEstadoDianElim { get; set; }
        public Nullable<System.DateTime> NeFechaAutorizacionElim { get; set; }
        public string NeUUIDElim { get; set; }
        public string NeMensRespuestaElim { get; set; }
        /// <summary>
        /// Null means no related row; this int? is not kept in step with the Nomina_NE_Detalles2
        /// reference.
        /// </summary>
        public Nullable<int> IdDetalleRel { get; set; }
    
        /// <summary>
        /// Navigation references are virtual, so a derived type can override them; each starts null
        /// on a new instance.
        /// </summary>
        public virtual Nomina_Contratos_NoRef Nomina_Contratos { get; set; }
        public virtual Nomina_NE_Encabezados_NoRef Nomina_NE_Encabezados { get; set; }
        /// <summary>
        /// No constructor creates this collection, so it is null until assigned, and adding to it
        /// first throws NullReferenceException.
        /// </summary>
        public virtual ICollection<Nomina_NE_Detalles_NoRef> Nomina_NE_Detalles1 { get; set; }
        /// <summary>
        /// Together with Nomina_NE_Detalles1 this lets rows of the same type point to one another,
        /// though the class enforces no link between the two sides.
        /// </summary>
        public virtual Nomina_NE_Detalles_NoRef Nomina_NE_Detalles2 { get; set; }
    }
}
