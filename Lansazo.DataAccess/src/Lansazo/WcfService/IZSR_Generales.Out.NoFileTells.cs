/*
 * Declares report operations of IZSR_Generales. They cover two comparative financial statements
 * returned as raw streams, inventory kardex queries over date, warehouse and product ranges (one
 * also over lots), a grouped sales query, an account statement at a cut-off date, a
 * missing-consecutives check and three per-cost-center statements. Most are GETs whose bounds
 * travel as query variables. WCF converts these before the method runs, so DateTime, bool, int and
 * short values that cannot be read fail the request. The two exceptions are POSTs that take one
 * JSON object as the body.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.IO;
using System.Collections;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
    public partial interface IZSR_Generales
    {
        /// <summary>
        /// WebGet makes this a GET. With a Stream result, the response body is whatever the
        /// returned stream holds, not a JSON serialization. porMes is a short, so its value must
        /// fit -32768..32767. detallar is a Boolean, and the rest stay text.
        /// </summary>
        [OperationContract]
        [WebGet(

       UriTemplate = "GetEstadoResultadosComparative?fechaIni={fechaIni}&fechaFin={fechaFin}&detallar={detallar}&empresas={empresas}&docsExc={docsExc}&IdCentroCosto={IdCentroCosto}&porMes={porMes}&rango={rango}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}&esAgrupIFRS={esAgrupIFRS}&idCliente={idCliente}",
       ResponseFormat = WebMessageFormat.Json,
       BodyStyle = WebMessageBodyStyle.Bare)]
        Stream GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, short porMes, string rango, string esNotGAAP, string esIFRS, string esAgrupIFRS, string idCliente);

        /// <summary>
        /// POST with WrappedRequest: the body is one JSON object whose members are named after the
        /// parameters. ListfechaFin is a JSON array of strings, so any number of cut-off dates fit
        /// in one call. detallar and esRango are Booleans. The Stream result is sent raw.
        /// </summary>
        [OperationContract]
        [WebInvoke(
       Method = "POST",
       UriTemplate = "GetBalanceGeneralComparative",
       RequestFormat = WebMessageFormat.Json,
       ResponseFormat = WebMessageFormat.Json,
       BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Stream GetBalanceGeneralComparative(List<string> ListfechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, bool esRango, string esNotGAAP, string esIFRS, string esAgrupIFRS);

        /// <summary>
        /// fechaInicial and fechaFinal are DateTime, so the binding parses them, and an unreadable
        /// date fails the request. The lot, warehouse and product bounds arrive as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetInvKardexPorLote?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&loteInicial={loteInicial}&loteFinal={loteFinal}&bodegaInicial={bodegaInicial}&bodegaFinal={bodegaFinal}&productoInicial={productoInicial}&productoFinal={productoFinal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetInvKardexPorLote_Result_NoRef> GetInvKardexPorLote(DateTime fechaInicial, DateTime fechaFinal, string loteInicial, string loteFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal);

        /// <summary>
        /// Same date conversion as the lot kardex, without lot bounds. An absent date binds as
        /// DateTime.MinValue.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetKardexInventario?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&bodegaInicial={bodegaInicial}&bodegaFinal={bodegaFinal}&productoInicial={productoInicial}&productoFinal={productoFinal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetKardexInventario_Result_NoRef> GetKardexInventario(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal);

        /// <summary>
        /// The = null defaults on agrupacion1 and agrupacion2 apply only to C# callers of this
        /// interface. Over HTTP, an omitted variable reaches the method as null through the query
        /// binding anyway.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetKardexInventarioPorAgrupaciones?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&bodegaInicial={bodegaInicial}&bodegaFinal={bodegaFinal}&productoInicial={productoInicial}&productoFinal={productoFinal}&agrupacion1={agrupacion1}&agrupacion2={agrupacion2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetKardexInventarioPorAgrupaciones_Result_NoRef> GetKardexInventarioPorAgrupaciones(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal, string agrupacion1 = null, string agrupacion2 = null);

        /// <summary>
        /// Returns the same row type as GetKardexInventario. orden and columnasGrupos are plain
        /// text, so the values they accept are defined by the implementing method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetKardexInventarioOrden?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&bodegaInicial={bodegaInicial}&bodegaFinal={bodegaFinal}&productoInicial={productoInicial}&productoFinal={productoFinal}&orden={orden}&columnasGrupos={columnasGrupos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetKardexInventario_Result_NoRef> GetKardexInventarioOrden(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal, string orden, string columnasGrupos);

        /// <summary>
        /// Twelve query variables. incluirTrasladosEnVentas and incluirVentasNoManuales are
        /// converted Booleans. consecutivoInicio and consecutivoFin stay text, as do the other
        /// filters.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVentasAgrupadoPorCliVend?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&cliente={cliente}&vendedor={vendedor}&documento={documento}&sucursal={sucursal}&ciudad={ciudad}&producto={producto}&consecutivoInicio={consecutivoInicio}&consecutivoFin={consecutivoFin}&incluirTrasladosEnVentas={incluirTrasladosEnVentas}&incluirVentasNoManuales={incluirVentasNoManuales}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetVentasAgrupadoPorCliVend_Result_NoRef> GetVentasAgrupadoPorCliVend(DateTime fechaInicial, DateTime fechaFinal, string cliente, string vendedor, string documento, string sucursal, string ciudad, string producto, string consecutivoInicio, string consecutivoFin, bool incluirTrasladosEnVentas, bool incluirVentasNoManuales);

        /// <summary>
        /// saldosApertura is a Boolean. The account, third-party and cost-center bounds are passed
        /// as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetEstadoCuentaFechaCorte?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&cuentaInicial={cuentaInicial}&cuentaFinal={cuentaFinal}&tercerosInicial={tercerosInicial}&tercerosFinal={tercerosFinal}&centroCostoInicial={centroCostoInicial}&centroCostoFinal={centroCostoFinal}&saldosApertura={saldosApertura}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetEstadoCuentaFechaCorte_Result_NoRef> GetEstadoCuentaFechaCorte(DateTime fechaInicial, DateTime fechaFinal, string cuentaInicial, string cuentaFinal, string tercerosInicial, string tercerosFinal, string centroCostoInicial, string centroCostoFinal, bool saldosApertura);

        /// <summary>
        /// POST with WrappedRequest, so the body is an object with members p_prefijo, p_inicio,
        /// p_fin and p_tercero. p_prefijo is a nullable byte and accepts null. p_tercero must be a
        /// number from 0 to 255, and null or a larger value cannot be deserialized into it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "getConsecutivosFaltantes", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetConsecutivosFaltantes_Result_NoRef> getConsecutivosFaltantes(byte? p_prefijo, string p_inicio, string p_fin, byte p_tercero);

        /// <summary>
        /// The path ends in _Generales while the method name does not, so clients must call the
        /// template path. ajustadoPorInflacion and estadoPlano are Booleans.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getEstadoResultadosPorCentroCosto_Generales?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&ajustadoPorInflacion={ajustadoPorInflacion}&estadoPlano={estadoPlano}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetEstadoResultadosPorCentroCosto_Result_NoRef> getEstadoResultadosPorCentroCosto(DateTime fechaInicial, DateTime fechaFinal, bool ajustadoPorInflacion, bool estadoPlano);

        /// <summary>
        /// Also reached through a _Generales path. reExpresado is an int, not a flag, so a value
        /// such as true fails the conversion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getBalanceGeneralPorCentroCosto_Generales?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&reExpresado={reExpresado}&AjustadoPorInflacion={AjustadoPorInflacion}&BalancePlano={BalancePlano}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetBalanceGeneralPorCentroCosto_Result_NoRef> getBalanceGeneralPorCentroCosto(DateTime fechaInicial, DateTime fechaFinal, int reExpresado, bool AjustadoPorInflacion, bool BalancePlano);

        /// <summary>
        /// nivelCuentas is an int, and the account bounds stay text. Like the other per-cost-center
        /// reports, the route adds _Generales to the method name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getBalancePruebaPorCentroCosto_Generales?cuentaInicial={cuentaInicial}&cuentaFinal={cuentaFinal}&fechaInicial={fechaInicial}&fechaFinal={fechaFinal}&saldosDeApertura={saldosDeApertura}&nivelCuentas={nivelCuentas}&ajustadoPorInflacion={ajustadoPorInflacion}&balancePlano={balancePlano}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetBalancePruebaPorCentroCosto_Result_NoRef> getBalancePruebaPorCentroCosto(string cuentaInicial, string cuentaFinal, DateTime fechaInicial, DateTime fechaFinal, bool saldosDeApertura, int nivelCuentas, bool ajustadoPorInflacion, bool balancePlano);
    }
}
