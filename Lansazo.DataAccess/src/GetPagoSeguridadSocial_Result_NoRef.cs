/*
 * Holds one flat record of identity fields, flags, codes, day counts, bases, rates and amounts as
 * plain settable auto-properties with no logic. Callers can set and read the properties in any
 * order. Because the class is partial, other declarations of the same class in this namespace can
 * add members to it.
 */
namespace Lansazo.DataAccess
{
    public partial class GetPagoSeguridadSocial_Result_NoRef
    {
        /// <summary>
        /// Row is the only property typed long, and it is nullable, so it may stay null.
        /// </summary>
        public long? Row { get; set; }
        /// <summary>
        /// IdCliente is a non-nullable int, so an unset value reads as 0 and cannot be told apart
        /// from a stored 0.
        /// </summary>
        public int IdCliente { get; set; }
        public string NomTipoIdent { get; set; }
        public string Identificacion { get; set; }
        public int? TipoCot { get; set; }
        public int? SubTipoCot { get; set; }
        public bool? Extranjero { get; set; }
        public bool? Col_Ext { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string Nombre1 { get; set; }
        public string Nombre2 { get; set; }
        /// <summary>
        /// From ING through VCT, every flag except VAC is bool?, so each has three states. Reading
        /// .Value on a null flag throws InvalidOperationException, so test HasValue or use
        /// GetValueOrDefault().
        /// </summary>
        public bool? ING { get; set; }
        public bool? RET { get; set; }
        public bool? TDE { get; set; }
        public bool? TAE { get; set; }
        public bool? TDP { get; set; }
        public bool? TAP { get; set; }
        public bool? VSP { get; set; }
        public bool? VTE { get; set; }
        public bool? VST { get; set; }
        public bool? SLN { get; set; }
        public bool? IGE { get; set; }
        public bool? LMA { get; set; }
        /// <summary>
        /// VAC is a string, unlike the bool? flags around it, so it needs string handling rather
        /// than a true/false test.
        /// </summary>
        public string VAC { get; set; }
        public bool? AVP { get; set; }
        public bool? VCT { get; set; }
        public decimal? IRP { get; set; }
        public string COD_AFP { get; set; }
        public string COD_AFP_TRANS { get; set; }
        public string COD_EPS { get; set; }
        public string COD_EPS_TRANS { get; set; }
        public string COD_CCF { get; set; }
        public decimal? NUM_DIAS_PENSION { get; set; }
        public decimal? NUM_DIAS_SALUD { get; set; }
        public decimal? NUM_DIAS_RIESGOS { get; set; }
        public decimal? NUM_DIAS_CCF { get; set; }
        /// <summary>
        /// SALARIO_BASICO is a non-nullable decimal and defaults to 0m, while the other bases and
        /// rates around it are decimal? and default to null.
        /// </summary>
        public decimal SALARIO_BASICO { get; set; }
        /// <summary>
        /// INTEGRAL is an int?, not a bool?, so any whole number can appear and callers must
        /// compare values.
        /// </summary>
        public int? INTEGRAL { get; set; }
        public decimal? IBC_PENSION { get; set; }
        public decimal? IBC_SALUD { get; set; }
        public decimal? IBC_RIESGOS { get; set; }
        public decimal? IBC_CCF { get; set; }
        public decimal? TARIFA_AFP { get; set; }
        public decimal? APV_AFIL { get; set; }
        public decimal? AVP_APORT { get; set; }
        public decimal? VALOR_NO_RETE { get; set; }
        public decimal? UPC_ADIC { get; set; }
        public decimal? TARIFA_EPS { get; set; }
        public decimal? TARIFA_RIESGO { get; set; }
        public decimal? TARIFA_CCF { get; set; }
        public decimal? TARIFA_SENA { get; set; }
        public decimal? TARIFA_ICBF { get; set; }
        public decimal? TARIFA_ESAP { get; set; }
        public decimal? TARIFA_MISNIS { get; set; }
        public decimal? COTIZACION_RIESGOS { get; set; }
        public decimal? COTIZACION_CAJA { get; set; }
        public decimal? AporteObligatorioAFP { get; set; }
        public decimal? APORT_FONDO_SOLID { get; set; }
        public decimal? APORT_FONDO_SUBCUENTA { get; set; }
        public decimal? AporteObligatorioSalud { get; set; }
        public string NumIncap { get; set; }
        /// <summary>
        /// ValorIncap and ValorMat are non-nullable ints, so they hold whole numbers and read 0
        /// when unset, unlike the decimal? amounts around them.
        /// </summary>
        public int ValorIncap { get; set; }
        public string NumMat { get; set; }
        public int ValorMat { get; set; }
        public int CodigoCT { get; set; }
        public decimal? VALOR_SENA { get; set; }
        public decimal? VALOR_ICBF { get; set; }
        public decimal? VALOR_ESAP { get; set; }
        public decimal? VALOR_MISNIS { get; set; }
        public int? Dpto { get; set; }
        public int? Municipio { get; set; }
        public string Exonerado { get; set; }
        public int? CodTarifa { get; set; }
        public System.DateTime? FechaIng { get; set; }
        public System.DateTime? FechaRet { get; set; }
        /// <summary>
        /// FechaVsp, FechaIniVCT and FechaFinVCT are int?, not DateTime?, so DateTime arithmetic
        /// cannot be applied to them directly.
        /// </summary>
        public int? FechaVsp { get; set; }
        public System.DateTime? FechaIniSLN { get; set; }
        public System.DateTime? FechaFinSLN { get; set; }
        public System.DateTime? FechaIniIGE { get; set; }
        public System.DateTime? FechaFinIGE { get; set; }
        public System.DateTime? FechaIniLMA { get; set; }
        public System.DateTime? FechaFinLMA { get; set; }
        public System.DateTime? FechaIniVAC { get; set; }
        public System.DateTime? FechaFinVAC { get; set; }
        public int? FechaIniVCT { get; set; }
        public int? FechaFinVCT { get; set; }
        public System.DateTime? FechaIniIRP { get; set; }
        public System.DateTime? FechaFinIRP { get; set; }
        /// <summary>
        /// IBC_Diferente_CCF is separate from IBC_CCF, and nothing here links the two values.
        /// </summary>
        public decimal? IBC_Diferente_CCF { get; set; }
        public decimal? HorasLabor { get; set; }
        public string PreTipoSalario { get; set; }
        public string NomCentroCosto { get; set; }
        public string CodCIIU { get; set; }
    }
}
