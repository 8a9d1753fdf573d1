/*
 * Adds two constructors to the partial GetPagoSeguridadSocial_Result_NoRef: an empty one, and one
 * that copies a GetPagoSeguridadSocial_Result row into the same-named members, one assignment per
 * column. The row holds identity fields, a block of three-letter columns, fund codes, day counts,
 * IBC_ and TARIFA_ columns, contribution values and a set of dates. All of them arrive exactly as
 * the source holds them. A property added to both classes needs its own line here, because an
 * omitted one still compiles and stays at its default.
 */
namespace Lansazo.DataAccess
{
    public partial class GetPagoSeguridadSocial_Result_NoRef
    {
        /// <summary>
        /// Declaring the copying constructor removes the implicit parameterless one, so this keeps
        /// an empty instance constructible.
        /// </summary>
        public GetPagoSeguridadSocial_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetPagoSeguridadSocial_Result_NoRef(GetPagoSeguridadSocial_Result source)
        {
            // A null source throws NullReferenceException on this first read.
            Row = source.Row;
            IdCliente = source.IdCliente;
            NomTipoIdent = source.NomTipoIdent;
            Identificacion = source.Identificacion;
            TipoCot = source.TipoCot;
            SubTipoCot = source.SubTipoCot;
            Extranjero = source.Extranjero;
            Col_Ext = source.Col_Ext;
            Apellido1 = source.Apellido1;
            Apellido2 = source.Apellido2;
            Nombre1 = source.Nombre1;
            Nombre2 = source.Nombre2;
            // ING to IRP are sixteen columns copied one by one; nine of them (ING, RET, VSP, SLN,
            // IGE, LMA, VAC, VCT, IRP) have matching Fecha columns further down.
            ING = source.ING;
            RET = source.RET;
            TDE = source.TDE;
            TAE = source.TAE;
            TDP = source.TDP;
            TAP = source.TAP;
            VSP = source.VSP;
            VTE = source.VTE;
            VST = source.VST;
            SLN = source.SLN;
            IGE = source.IGE;
            LMA = source.LMA;
            VAC = source.VAC;
            AVP = source.AVP;
            VCT = source.VCT;
            IRP = source.IRP;
            COD_AFP = source.COD_AFP;
            COD_AFP_TRANS = source.COD_AFP_TRANS;
            COD_EPS = source.COD_EPS;
            COD_EPS_TRANS = source.COD_EPS_TRANS;
            COD_CCF = source.COD_CCF;
            NUM_DIAS_PENSION = source.NUM_DIAS_PENSION;
            NUM_DIAS_SALUD = source.NUM_DIAS_SALUD;
            NUM_DIAS_RIESGOS = source.NUM_DIAS_RIESGOS;
            NUM_DIAS_CCF = source.NUM_DIAS_CCF;
            SALARIO_BASICO = source.SALARIO_BASICO;
            INTEGRAL = source.INTEGRAL;
            // The IBC_, TARIFA_, COTIZACION_, Aporte and VALOR_ columns are copied side by side;
            // nothing here recomputes one from another, so they agree only as far as the source
            // row does.
            IBC_PENSION = source.IBC_PENSION;
            IBC_SALUD = source.IBC_SALUD;
            IBC_RIESGOS = source.IBC_RIESGOS;
            IBC_CCF = source.IBC_CCF;
            TARIFA_AFP = source.TARIFA_AFP;
            APV_AFIL = source.APV_AFIL;
            AVP_APORT = source.AVP_APORT;
            VALOR_NO_RETE = source.VALOR_NO_RETE;
            UPC_ADIC = source.UPC_ADIC;
            TARIFA_EPS = source.TARIFA_EPS;
            TARIFA_RIESGO = source.TARIFA_RIESGO;
            TARIFA_CCF = source.TARIFA_CCF;
            TARIFA_SENA = source.TARIFA_SENA;
            TARIFA_ICBF = source.TARIFA_ICBF;
            TARIFA_ESAP = source.TARIFA_ESAP;
            TARIFA_MISNIS = source.TARIFA_MISNIS;
            COTIZACION_RIESGOS = source.COTIZACION_RIESGOS;
            COTIZACION_CAJA = source.COTIZACION_CAJA;
            AporteObligatorioAFP = source.AporteObligatorioAFP;
            APORT_FONDO_SOLID = source.APORT_FONDO_SOLID;
            APORT_FONDO_SUBCUENTA = source.APORT_FONDO_SUBCUENTA;
            AporteObligatorioSalud = source.AporteObligatorioSalud;
            NumIncap = source.NumIncap;
            ValorIncap = source.ValorIncap;
            NumMat = source.NumMat;
            ValorMat = source.ValorMat;
            CodigoCT = source.CodigoCT;
            VALOR_SENA = source.VALOR_SENA;
            VALOR_ICBF = source.VALOR_ICBF;
            VALOR_ESAP = source.VALOR_ESAP;
            VALOR_MISNIS = source.VALOR_MISNIS;
            Dpto = source.Dpto;
            Municipio = source.Municipio;
            Exonerado = source.Exonerado;
            CodTarifa = source.CodTarifa;
            FechaIng = source.FechaIng;
            FechaRet = source.FechaRet;
            FechaVsp = source.FechaVsp;
            // SLN, IGE, LMA, VAC, VCT and IRP each get a FechaIni and FechaFin pair, while ING,
            // RET and VSP have one date each; nothing here checks that a start precedes its end.
            FechaIniSLN = source.FechaIniSLN;
            FechaFinSLN = source.FechaFinSLN;
            FechaIniIGE = source.FechaIniIGE;
            FechaFinIGE = source.FechaFinIGE;
            FechaIniLMA = source.FechaIniLMA;
            FechaFinLMA = source.FechaFinLMA;
            FechaIniVAC = source.FechaIniVAC;
            FechaFinVAC = source.FechaFinVAC;
            FechaIniVCT = source.FechaIniVCT;
            FechaFinVCT = source.FechaFinVCT;
            FechaIniIRP = source.FechaIniIRP;
            FechaFinIRP = source.FechaFinIRP;
            // IBC_Diferente_CCF is its own column, copied apart from IBC_CCF above.
            IBC_Diferente_CCF = source.IBC_Diferente_CCF;
            HorasLabor = source.HorasLabor;
            PreTipoSalario = source.PreTipoSalario;
            NomCentroCosto = source.NomCentroCosto;
            CodCIIU = source.CodCIIU;
        }
    }
}
