/*
 * Declares five report GETs of IZSR_Generales: a trial balance, sales by client, a general
 * balance, a sales-cost query and an account-cancellation query. Every argument travels as a query
 * variable bound by name to its parameter. Most arguments, dates included, are declared as
 * strings, so WCF passes them through unchecked and their format is validated only by the
 * implementing methods. Three operations return lists of result rows, and two return a single
 * string.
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
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.Generales.BalancePrueba.cs, .Generales.CostoVenta.cs) call back ends (Common.GetBalancePrueba.cs, .GetVentasPorCliente.cs, .GetBalanceGeneral.cs, .GetCostoVenta.cs, .CancelarCuentasImptos.cs) that hide their constants behind the table Lookup.GetInt, which is not decoded.
    public partial interface IZSR_Generales
    {
        /// <summary>
        /// Twelve query variables map by name onto the parameters. Only Detallar is converted, to
        /// bool. The dates, account bounds, ids and the flags esNotGAAP, esIFRS and esAgrupIFRS
        /// arrive as unparsed text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetBalancePrueba?fechaIni={fechaIni}&fechaFin={fechaFin}&cuentaIni={cuentaIni}&cuentaFin={cuentaFin}&Detallar={Detallar}&IdEmpresas={IdEmpresas}&IdDocExc={IdDocExc}&IdCentroCosto={IdCentroCosto}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}&IdTercero={IdTercero}&esAgrupIFRS={esAgrupIFRS}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetBalancePrueba_Result_NoRef> GetBalancePrueba(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, string IdCentroCosto, string esNotGAAP, string esIFRS, string IdTercero, string esAgrupIFRS);

        /// <summary>
        /// Fourteen query variables. EsAgrupCentro, esKit and esAgrupDoc are Booleans converted by
        /// WCF, so an unreadable value fails the request. The dates and ids stay text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVentasPorCliente?idEmpresas={idEmpresas}&fechaIni={fechaIni}&fechaFin={fechaFin}&idDocs={idDocs}&idEmpleado={idEmpleado}&idProducto={idProducto}&IdCliente={IdCliente}&EsAgrupCentro={EsAgrupCentro}&esKit={esKit}&idCentroCosto={idCentroCosto}&esAgrupDoc={esAgrupDoc}&idSucursal={idSucursal}&idDir={idDir}&idBodega={idBodega}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetVentasAgrupadoPorCliVend_Result_NoRef> GetVentasPorCliente(string idEmpresas,string fechaIni, string fechaFin, string idDocs, string idEmpleado, string idProducto, string IdCliente, bool EsAgrupCentro, bool esKit, string idCentroCosto,bool esAgrupDoc, string idSucursal,string idDir,string idBodega);

        /// <summary>
        /// detallar is the only argument the binding converts. The cut-off date and filters pass
        /// through as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetBalanceGeneral?fechaFin={fechaFin}&detallar={detallar}&empresas={empresas}&docsExc={docsExc}&IdCentroCosto={IdCentroCosto}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}&esAgrupIFRS={esAgrupIFRS}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetBalanceGeneral_Result_NoRef> GetBalanceGeneral(string fechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, string esNotGAAP, string esIFRS, string esAgrupIFRS);

        /// <summary>
        /// idcliente is the only int, and an absent value binds as 0. The string result is sent as
        /// a quoted, escaped JSON string literal.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCostoVenta?idEmpresas={idEmpresas}&idcliente={idcliente}&fechaIni={fechaIni}&fechaFin={fechaFin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetCostoVenta(string idEmpresas, int idcliente, string fechaIni, string fechaFin);

        /// <summary>
        /// All seven arguments are strings, so the binding validates none of them. The flag is
        /// named esNotIFRS here, where the balance operations use esIFRS, so a client that reuses
        /// their names leaves this parameter null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CancelarCuentasImptos?fechaIni={fechaIni}&fechaFin={fechaFin}&idCliente={idCliente}&idEmpresas={idEmpresas}&idCentroC={idCentroC}&esNotGAAP={esNotGAAP}&esNotIFRS={esNotIFRS}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string CancelarCuentasImptos(string fechaIni, string fechaFin, string idCliente, string idEmpresas, string idCentroC, string esNotGAAP, string esNotIFRS);
    }
}
