/*
 * Holds one row of VNomina_NE_Detalles as plain auto-properties and turns a source row into such
 * an object through Mostrar, the only method. Mostrar creates an empty instance with the
 * parameterless constructor and then assigns every property one by one. The property list and the
 * assignment list must therefore stay in step: a property added without its assignment in Mostrar
 * is returned at its default. Columns come in families by prefix (Ne, Empl, Cta, Dev, Ded, Elim
 * and Rel), and none of them is computed here; each is copied as stored.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of VNomina_NE_Detalles for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class VNomina_NE_Detalles_NoRef
    {
        /// <summary>
        /// Used by Mostrar; it leaves string and nullable properties null and the non-nullable int,
        /// decimal, bool and DateTime properties at 0, false or DateTime.MinValue until they are
        /// set.
        /// </summary>
        public VNomina_NE_Detalles_NoRef()
        {
        }

        /// <summary>
        /// IdDetalle and IdNomina are plain ints, so a copy whose source was never filled carries 0
        /// rather than null.
        /// </summary>
        public int IdDetalle { get; set; }

        public int IdNomina { get; set; }

        /// <summary>
        /// IdPrefijo is a string and NumDocumento an int; the pair is copied as two separate
        /// values, and nothing here combines or formats them.
        /// </summary>
        public string IdPrefijo { get; set; }

        public int NumDocumento { get; set; }

        /// <summary>
        /// NeIdEstadoDian, NeFechaAutorizacion, NeUUID and NeMensRespuesta are nullable or
        /// reference types, so a row with none of them set comes through with nulls, not zeros or
        /// empty strings.
        /// </summary>
        public Nullable<int> NeIdEstadoDian { get; set; }

        public Nullable<System.DateTime> NeFechaAutorizacion { get; set; }

        public string NeUUID { get; set; }

        public string NeMensRespuesta { get; set; }

        /// <summary>
        /// NomEstadoElim sits among the Ne columns but is a plain name string, copied as is with no
        /// tie to any id column enforced here.
        /// </summary>
        public string NomEstadoElim { get; set; }

        /// <summary>
        /// The Temp trio repeats the state, UUID and authorization date shape of the Ne columns
        /// above, as separate values that Mostrar copies without comparing them to those columns.
        /// </summary>
        public string NeEstadoTemp { get; set; }

        public string NeUUIDTemp { get; set; }

        public Nullable<System.DateTime> NeFechaAutorizacionTemp { get; set; }

        /// <summary>
        /// EsEliminado is an int, not a bool, so whatever integer the source holds is passed
        /// through; nothing here limits it to 0 and 1.
        /// </summary>
        public int EsEliminado { get; set; }

        /// <summary>
        /// The Empl columns are strings except EmplTipoIdentificacion, a non-nullable int, and the
        /// two Cod columns further down, which are nullable ints. A missing municipality or
        /// department code therefore arrives as null, while an unset identification type arrives as
        /// 0.
        /// </summary>
        public string EmplNumIdentificacion { get; set; }

        public string EmplDV { get; set; }

        public int EmplTipoIdentificacion { get; set; }

        public string EmplNombre1 { get; set; }

        public string EmplNombre2 { get; set; }

        public string EmplApellido1 { get; set; }

        public string EmplApellido2 { get; set; }

        public string EmplDireccion { get; set; }

        /// <summary>
        /// EmplCodPais is a string while the municipality and department codes are nullable ints,
        /// so comparisons must use the type each column has.
        /// </summary>
        public string EmplCodPais { get; set; }

        public Nullable<int> EmplCodMunicipio { get; set; }

        public Nullable<int> EmplCodDepartamento { get; set; }

        /// <summary>
        /// IdCliente and IdContrato are non-nullable, whereas IdTipo, IdTipoCot and IdSubTipoCot
        /// are nullable; only the latter three can arrive as null.
        /// </summary>
        public int IdCliente { get; set; }

        public int IdContrato { get; set; }

        public Nullable<int> IdTipo { get; set; }

        public Nullable<int> IdTipoCot { get; set; }

        public Nullable<int> IdSubTipoCot { get; set; }

        /// <summary>
        /// SueldoIni and FechaIni are non-nullable while FechaFin is nullable, so only the end date
        /// can be absent in a copy.
        /// </summary>
        public decimal SueldoIni { get; set; }

        public System.DateTime FechaIni { get; set; }

        public Nullable<System.DateTime> FechaFin { get; set; }

        public bool EsAltoRiesgo { get; set; }

        /// <summary>
        /// The Cta strings and the IdMedPago/CodMedPago pair are copied independently; Mostrar does
        /// not derive CodMedPago from IdMedPago.
        /// </summary>
        public string CtaCuenta { get; set; }

        public string CtaNomTipo { get; set; }

        public string CtaNomBanco { get; set; }

        public Nullable<int> IdMedPago { get; set; }

        public string CodMedPago { get; set; }

        /// <summary>
        /// Every Dev and Ded amount below is Nullable&lt;decimal&gt;, so a concept absent from the
        /// row stays null in the copy instead of becoming 0. Sums over these fields need
        /// GetValueOrDefault or similar, since lifted addition with null yields null; for example,
        /// 100m + null is null.
        /// </summary>
        public Nullable<decimal> Dev_DiasTrabajados { get; set; }

        public Nullable<decimal> Dev_SueldoTrabajado { get; set; }

        public Nullable<decimal> DevTRANS_AuxilioTransporte { get; set; }

        public Nullable<decimal> DevTRANS_ViaticoManuAlojS { get; set; }

        public Nullable<decimal> DevTRANS_ViaticoManuAlojNS { get; set; }

        /// <summary>
        /// Columns come in _Cantidad, _Porcentaje and _Valor triples per prefix. Each member of a
        /// triple is copied separately, and the class never derives _Valor from the other two.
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

        /// <summary>
        /// The DF-suffixed prefixes follow the same triple shape as DevHED, DevHEN and DevHRN
        /// above.
        /// </summary>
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
        /// Date pairs such as DevVACN_FechaInicio and DevVACN_FechaFin are both nullable and are
        /// not compared here; a copy holds whatever order the source holds.
        /// </summary>
        public Nullable<System.DateTime> DevVACN_FechaInicio { get; set; }

        public Nullable<System.DateTime> DevVACN_FechaFin { get; set; }

        public Nullable<decimal> DevVACN_Cantidad { get; set; }

        public Nullable<decimal> DevVACN_Pago { get; set; }

        /// <summary>
        /// DevVACD has a count and a payment but no dates, unlike DevVACN above it.
        /// </summary>
        public Nullable<decimal> DevVACD_Cantidad { get; set; }

        public Nullable<decimal> DevVACD_Pago { get; set; }

        public Nullable<decimal> DevPRIM_Cantidad { get; set; }

        public Nullable<decimal> DevPRIM_Pago { get; set; }

        /// <summary>
        /// Paired amounts such as DevPRIM_Pago/DevPRIM_PagoNS and the S/NS columns of DevBONIF,
        /// DevAUX, DevOCON and DevBONO are stored as separate nullable values, and no total of a
        /// pair is kept.
        /// </summary>
        public Nullable<decimal> DevPRIM_PagoNS { get; set; }

        public Nullable<decimal> DevCES_Pago { get; set; }

        public Nullable<decimal> DevCES_Porcentaje { get; set; }

        public Nullable<decimal> DevCES_PagoIntereses { get; set; }

        public Nullable<System.DateTime> DevINC_FechaInicio { get; set; }

        public Nullable<System.DateTime> DevINC_FechaFin { get; set; }

        public Nullable<decimal> DevINC_Cantidad { get; set; }

        /// <summary>
        /// DevINC_Tipo is the only nullable int among the Dev columns; the rest of the DevINC group
        /// follows the dates, count and payment shape of the DevLIC groups below.
        /// </summary>
        public Nullable<int> DevINC_Tipo { get; set; }

        public Nullable<decimal> DevINC_Pago { get; set; }

        /// <summary>
        /// Each of the three DevLIC groups carries a start date, an end date, a count and a
        /// payment, all nullable.
        /// </summary>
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

        public Nullable<decimal> DevBONIF_BonificacionS { get; set; }

        public Nullable<decimal> DevBONIF_BonificacionNS { get; set; }

        public Nullable<decimal> DevAUX_AuxilioS { get; set; }

        public Nullable<decimal> DevAUX_AuxilioNS { get; set; }

        public Nullable<System.DateTime> DevHLG_FechaInicio { get; set; }

        /// <summary>
        /// Named DevHLG_FechaFIn with a capital I; Mostrar copies it under that exact name, so a
        /// rename must change the property and its assignment together.
        /// </summary>
        public Nullable<System.DateTime> DevHLG_FechaFIn { get; set; }

        public Nullable<decimal> DevHLG_Cantidad { get; set; }

        /// <summary>
        /// DevOCON_DescripcionConcepto and DedLIBR_Descripcion are the only string columns among
        /// the Dev and Ded fields; each holds one description beside its amounts.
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

        /// <summary>
        /// The Dev_ columns from Dev_Dotacion to Dev_Reintegro are single amounts, with no count or
        /// percentage beside them.
        /// </summary>
        public Nullable<decimal> Dev_Dotacion { get; set; }

        public Nullable<decimal> Dev_ApoyoSost { get; set; }

        public Nullable<decimal> Dev_Teletrabajo { get; set; }

        public Nullable<decimal> Dev_BonifRetiro { get; set; }

        public Nullable<decimal> Dev_Indemnizacion { get; set; }

        public Nullable<decimal> Dev_Reintegro { get; set; }

        /// <summary>
        /// Ded columns pair a _Porcentaje with its _Deduccion. As with the Dev triples, the amount
        /// is copied as stored and not computed from the percentage.
        /// </summary>
        public Nullable<decimal> DedSALUD_Porcentaje { get; set; }

        public Nullable<decimal> DedSALUD_Deduccion { get; set; }

        public Nullable<decimal> DedFPEN_Porcentaje { get; set; }

        public Nullable<decimal> DedFPEN_Deduccion { get; set; }

        public Nullable<decimal> DedFSP_Porcentaje { get; set; }

        /// <summary>
        /// DedFSP carries two percentage and amount pairs, one with the SP suffix and one with Sub,
        /// copied separately.
        /// </summary>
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

        /// <summary>
        /// The Ded_ columns from Ded_PensionVoluntaria to Ded_Deuda are single amounts, mirroring
        /// the Dev_ singles above.
        /// </summary>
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
        /// NomEstado is a display string copied as is; nothing here keeps it in step with
        /// NeIdEstadoDian.
        /// </summary>
        public string NomEstado { get; set; }

        /// <summary>
        /// DevTOT_Total and DedTOT_Total come from the source row and are not recalculated from the
        /// Dev and Ded columns. A copy therefore shows exactly the totals the source carried, even
        /// if they differ from the sum of the parts.
        /// </summary>
        public Nullable<decimal> DevTOT_Total { get; set; }

        public Nullable<decimal> DedTOT_Total { get; set; }

        /// <summary>
        /// The Elim group repeats the Ne state shape (state id, date, UUID, message) as a second,
        /// independent set of values.
        /// </summary>
        public Nullable<int> NeIdEstadoDianElim { get; set; }

        public Nullable<System.DateTime> NeFechaAutorizacionElim { get; set; }

        public string NeUUIDElim { get; set; }

        public string NeMensRespuestaElim { get; set; }

        /// <summary>
        /// VNomina_NE_Encabezados_NoRef has its own EMail; this one is copied only from the detail
        /// row.
        /// </summary>
        public string EMail { get; set; }

        /// <summary>
        /// The Rel-suffixed columns mirror IdDetalle, NumDocumento and the Ne and Elim fields of
        /// this row. Unlike IdDetalle and NumDocumento, they are all nullable.
        /// </summary>
        public Nullable<int> IdDetalleRel { get; set; }

        public Nullable<int> NumDocumentoRel { get; set; }

        public string NeUUIDRel { get; set; }

        public Nullable<System.DateTime> NeFechaAutorizacionRel { get; set; }

        public string NeUUIDElimRel { get; set; }

        public Nullable<int> NeIdEstadoDianRel { get; set; }

        public Nullable<int> NeIdEstadoDianElimRel { get; set; }

        /// <summary>
        /// Copy of the given row, or null for no row.
        /// </summary>
        public static VNomina_NE_Detalles_NoRef Mostrar(VNomina_NE_Detalles source)
        {
            // Lets callers pass a possibly null row straight through: Mostrar(null) returns null
            // instead of throwing at the first property read.
            if (source == null)
            {
                return null;
            }
            // Because every property starts at its default, any column skipped below would keep
            // that default, for example 0 for IdNomina or null for NeUUID.
            VNomina_NE_Detalles_NoRef copy = new VNomina_NE_Detalles_NoRef();
            // Assignments follow the property declaration order one to one, and each reads the
            // source property of the same name, which makes a missing line easy to spot when
            // columns are added.
            copy.IdDetalle = source.IdDetalle;
            copy.IdNomina = source.IdNomina;
            copy.IdPrefijo = source.IdPrefijo;
            copy.NumDocumento = source.NumDocumento;
            copy.NeIdEstadoDian = source.NeIdEstadoDian;
            copy.NeFechaAutorizacion = source.NeFechaAutorizacion;
            copy.NeUUID = source.NeUUID;
            copy.NeMensRespuesta = source.NeMensRespuesta;
            copy.NomEstadoElim = source.NomEstadoElim;
            copy.NeEstadoTemp = source.NeEstadoTemp;
            copy.NeUUIDTemp = source.NeUUIDTemp;
            copy.NeFechaAutorizacionTemp = source.NeFechaAutorizacionTemp;
            copy.EsEliminado = source.EsEliminado;
            copy.EmplNumIdentificacion = source.EmplNumIdentificacion;
            copy.EmplDV = source.EmplDV;
            copy.EmplTipoIdentificacion = source.EmplTipoIdentificacion;
            copy.EmplNombre1 = source.EmplNombre1;
            copy.EmplNombre2 = source.EmplNombre2;
            copy.EmplApellido1 = source.EmplApellido1;
            copy.EmplApellido2 = source.EmplApellido2;
            copy.EmplDireccion = source.EmplDireccion;
            copy.EmplCodPais = source.EmplCodPais;
            copy.EmplCodMunicipio = source.EmplCodMunicipio;
            copy.EmplCodDepartamento = source.EmplCodDepartamento;
            copy.IdCliente = source.IdCliente;
            copy.IdContrato = source.IdContrato;
            copy.IdTipo = source.IdTipo;
            copy.IdTipoCot = source.IdTipoCot;
            copy.IdSubTipoCot = source.IdSubTipoCot;
            // Non-nullable values such as SueldoIni and FechaIni copy directly. The source's types
            // must match these properties for the assignments to compile, so changing a column's
            // nullability means changing it on both types.
            copy.SueldoIni = source.SueldoIni;
            copy.FechaIni = source.FechaIni;
            copy.FechaFin = source.FechaFin;
            copy.EsAltoRiesgo = source.EsAltoRiesgo;
            copy.CtaCuenta = source.CtaCuenta;
            copy.CtaNomTipo = source.CtaNomTipo;
            copy.CtaNomBanco = source.CtaNomBanco;
            copy.IdMedPago = source.IdMedPago;
            copy.CodMedPago = source.CodMedPago;
            // Nullable amounts keep their HasValue state: a source value of 15 comes across as 15,
            // and null comes across as null, never 0.
            copy.Dev_DiasTrabajados = source.Dev_DiasTrabajados;
            copy.Dev_SueldoTrabajado = source.Dev_SueldoTrabajado;
            copy.DevTRANS_AuxilioTransporte = source.DevTRANS_AuxilioTransporte;
            copy.DevTRANS_ViaticoManuAlojS = source.DevTRANS_ViaticoManuAlojS;
            copy.DevTRANS_ViaticoManuAlojNS = source.DevTRANS_ViaticoManuAlojNS;
            copy.DevHED_Cantidad = source.DevHED_Cantidad;
            copy.DevHED_Porcentaje = source.DevHED_Porcentaje;
            copy.DevHED_Valor = source.DevHED_Valor;
            copy.DevHEN_Cantidad = source.DevHEN_Cantidad;
            copy.DevHEN_Porcentaje = source.DevHEN_Porcentaje;
            copy.DevHEN_Valor = source.DevHEN_Valor;
            copy.DevHRN_Cantidad = source.DevHRN_Cantidad;
            copy.DevHRN_Porcentaje = source.DevHRN_Porcentaje;
            copy.DevHRN_Valor = source.DevHRN_Valor;
            copy.DevHEDDF_Cantidad = source.DevHEDDF_Cantidad;
            copy.DevHEDDF_Porcentaje = source.DevHEDDF_Porcentaje;
            copy.DevHEDDF_Valor = source.DevHEDDF_Valor;
            copy.DevHRDDF_Cantidad = source.DevHRDDF_Cantidad;
            copy.DevHRDDF_Porcentaje = source.DevHRDDF_Porcentaje;
            copy.DevHRDDF_Valor = source.DevHRDDF_Valor;
            copy.DevHENDF_Cantidad = source.DevHENDF_Cantidad;
            copy.DevHENDF_Porcentaje = source.DevHENDF_Porcentaje;
            copy.DevHENDF_Valor = source.DevHENDF_Valor;
            copy.DevHRNDF_Cantidad = source.DevHRNDF_Cantidad;
            copy.DevHRNDF_Porcentaje = source.DevHRNDF_Porcentaje;
            copy.DevHRNDF_Valor = source.DevHRNDF_Valor;
            copy.DevVACN_FechaInicio = source.DevVACN_FechaInicio;
            copy.DevVACN_FechaFin = source.DevVACN_FechaFin;
            copy.DevVACN_Cantidad = source.DevVACN_Cantidad;
            copy.DevVACN_Pago = source.DevVACN_Pago;
            copy.DevVACD_Cantidad = source.DevVACD_Cantidad;
            copy.DevVACD_Pago = source.DevVACD_Pago;
            copy.DevPRIM_Cantidad = source.DevPRIM_Cantidad;
            copy.DevPRIM_Pago = source.DevPRIM_Pago;
            copy.DevPRIM_PagoNS = source.DevPRIM_PagoNS;
            copy.DevCES_Pago = source.DevCES_Pago;
            copy.DevCES_Porcentaje = source.DevCES_Porcentaje;
            copy.DevCES_PagoIntereses = source.DevCES_PagoIntereses;
            copy.DevINC_FechaInicio = source.DevINC_FechaInicio;
            copy.DevINC_FechaFin = source.DevINC_FechaFin;
            copy.DevINC_Cantidad = source.DevINC_Cantidad;
            copy.DevINC_Tipo = source.DevINC_Tipo;
            copy.DevINC_Pago = source.DevINC_Pago;
            copy.DevLICMP_FechaInicio = source.DevLICMP_FechaInicio;
            copy.DevLICMP_FechaFin = source.DevLICMP_FechaFin;
            copy.DevLICMP_Cantidad = source.DevLICMP_Cantidad;
            copy.DevLICMP_Pago = source.DevLICMP_Pago;
            copy.DevLICR_FechaInicio = source.DevLICR_FechaInicio;
            copy.DevLICR_FechaFin = source.DevLICR_FechaFin;
            copy.DevLICR_Cantidad = source.DevLICR_Cantidad;
            copy.DevLICR_Pago = source.DevLICR_Pago;
            copy.DevLICNR_FechaInicio = source.DevLICNR_FechaInicio;
            copy.DevLICNR_FechaFin = source.DevLICNR_FechaFin;
            copy.DevLICNR_Cantidad = source.DevLICNR_Cantidad;
            copy.DevLICNR_Pago = source.DevLICNR_Pago;
            copy.DevBONIF_BonificacionS = source.DevBONIF_BonificacionS;
            copy.DevBONIF_BonificacionNS = source.DevBONIF_BonificacionNS;
            copy.DevAUX_AuxilioS = source.DevAUX_AuxilioS;
            copy.DevAUX_AuxilioNS = source.DevAUX_AuxilioNS;
            copy.DevHLG_FechaInicio = source.DevHLG_FechaInicio;
            copy.DevHLG_FechaFIn = source.DevHLG_FechaFIn;
            copy.DevHLG_Cantidad = source.DevHLG_Cantidad;
            copy.DevOCON_DescripcionConcepto = source.DevOCON_DescripcionConcepto;
            copy.DevOCON_ConceptoS = source.DevOCON_ConceptoS;
            copy.DevOCON_ConceptoNS = source.DevOCON_ConceptoNS;
            copy.DevCOMP_CompensacionO = source.DevCOMP_CompensacionO;
            copy.DevCOMP_CompensacionE = source.DevCOMP_CompensacionE;
            copy.DevBONO_PagoS = source.DevBONO_PagoS;
            copy.DevBONO_PagoNS = source.DevBONO_PagoNS;
            copy.DevBONO_PagoAlimentacionS = source.DevBONO_PagoAlimentacionS;
            copy.DevBONO_PagoAlimentacionNS = source.DevBONO_PagoAlimentacionNS;
            copy.DevCOMIS_Comision = source.DevCOMIS_Comision;
            copy.DevPTER_PagoTercero = source.DevPTER_PagoTercero;
            copy.DevANTIC_Anticipo = source.DevANTIC_Anticipo;
            copy.Dev_Dotacion = source.Dev_Dotacion;
            copy.Dev_ApoyoSost = source.Dev_ApoyoSost;
            copy.Dev_Teletrabajo = source.Dev_Teletrabajo;
            copy.Dev_BonifRetiro = source.Dev_BonifRetiro;
            copy.Dev_Indemnizacion = source.Dev_Indemnizacion;
            copy.Dev_Reintegro = source.Dev_Reintegro;
            copy.DedSALUD_Porcentaje = source.DedSALUD_Porcentaje;
            copy.DedSALUD_Deduccion = source.DedSALUD_Deduccion;
            copy.DedFPEN_Porcentaje = source.DedFPEN_Porcentaje;
            copy.DedFPEN_Deduccion = source.DedFPEN_Deduccion;
            copy.DedFSP_Porcentaje = source.DedFSP_Porcentaje;
            copy.DedFSP_DeduccionSP = source.DedFSP_DeduccionSP;
            copy.DedFSP_PorcentajeSub = source.DedFSP_PorcentajeSub;
            copy.DedFSP_DeduccionSub = source.DedFSP_DeduccionSub;
            copy.DedSIND_Porcentaje = source.DedSIND_Porcentaje;
            copy.DedSIND_Deduccion = source.DedSIND_Deduccion;
            copy.DedSANC_SancionPublic = source.DedSANC_SancionPublic;
            copy.DedSANC_SancionPriv = source.DedSANC_SancionPriv;
            copy.DedLIBR_Descripcion = source.DedLIBR_Descripcion;
            copy.DedLIBR_Deduccion = source.DedLIBR_Deduccion;
            copy.DedPTER_PagoTercero = source.DedPTER_PagoTercero;
            copy.DedANTIC_Anticipo = source.DedANTIC_Anticipo;
            copy.DedODED_OtraDeduccion = source.DedODED_OtraDeduccion;
            copy.Ded_PensionVoluntaria = source.Ded_PensionVoluntaria;
            copy.Ded_RetencionFuente = source.Ded_RetencionFuente;
            copy.Ded_AFC = source.Ded_AFC;
            copy.Ded_Cooperativa = source.Ded_Cooperativa;
            copy.Ded_EmbargoFiscal = source.Ded_EmbargoFiscal;
            copy.Ded_PlanComplementarios = source.Ded_PlanComplementarios;
            copy.Ded_Educacion = source.Ded_Educacion;
            copy.Ded_Reintegro = source.Ded_Reintegro;
            copy.Ded_Deuda = source.Ded_Deuda;
            copy.NomEstado = source.NomEstado;
            copy.DevTOT_Total = source.DevTOT_Total;
            copy.DedTOT_Total = source.DedTOT_Total;
            copy.NeIdEstadoDianElim = source.NeIdEstadoDianElim;
            copy.NeFechaAutorizacionElim = source.NeFechaAutorizacionElim;
            copy.NeUUIDElim = source.NeUUIDElim;
            copy.NeMensRespuestaElim = source.NeMensRespuestaElim;
            copy.EMail = source.EMail;
            copy.IdDetalleRel = source.IdDetalleRel;
            copy.NumDocumentoRel = source.NumDocumentoRel;
            copy.NeUUIDRel = source.NeUUIDRel;
            copy.NeFechaAutorizacionRel = source.NeFechaAutorizacionRel;
            copy.NeUUIDElimRel = source.NeUUIDElimRel;
            copy.NeIdEstadoDianRel = source.NeIdEstadoDianRel;
            copy.NeIdEstadoDianElimRel = source.NeIdEstadoDianElimRel;
            // The copy shares no mutable state with source: value types are copied and strings are
            // immutable, so later edits to either object do not show in the other.
            return copy;
        }
    }
}
