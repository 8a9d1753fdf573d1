/*
 * Extends the IZSR_RIPS contract with RIPS header, lookup-list, report and diagnosis operations.
 * Because the interface is partial, these members join the ones declared beside the
 * ServiceContract attribute and are published under the same contract name. Reads are GETs that
 * take scalar arguments from the query string and return their result as bare JSON. Writes send
 * one entity as the raw JSON body. The three diagnosis writes share one path and differ only by
 * HTTP verb, so each verb has to stay mapped to its own method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_RIPS
    {
        /// <summary>
        /// idRips is typed string, so the query value reaches the implementation as unconverted
        /// text. The result is a list even for a single id and may come back as an empty JSON
        /// array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_EncabezadosGet?idRips={idRips}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<Lansazo.DataAccess.Rips_Encabezados_NoRef> Rips_EncabezadosGet(string idRips);

        /// <summary>
        /// The header is the entire request body as bare JSON, with no wrapping property around it.
        /// The int result is written as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Rips_EncabezadosSaveChange", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_EncabezadosSaveChange(Rips_Encabezados_NoRef REnc);

        /// <summary>
        /// This and the next four operations are argument-free GETs that each return one lookup
        /// list of EntidadBaseUI items. WrappedRequest only shapes the request side, so each
        /// response is a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_AreasTiposFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<EntidadBaseUI> Rips_AreasTiposFillCombos();

        /// <summary>
        /// Same shape as the other lookup GETs: no arguments, the path alone selects the list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_HoraTiposFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<EntidadBaseUI> Rips_HoraTiposFillCombos();

        /// <summary>
        /// Same shape as the other lookup GETs: no arguments, the path alone selects the list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_ServicioClasesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<EntidadBaseUI> Rips_ServicioClasesFillCombos();

        /// <summary>
        /// Same shape as the other lookup GETs: no arguments, the path alone selects the list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_DiaTiposFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<EntidadBaseUI> Rips_DiaTiposFillCombos();

        /// <summary>
        /// Last of the five lookup GETs. It also takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_TransporteTiposFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<EntidadBaseUI> Rips_TransporteTiposFillCombos();

        /// <summary>
        /// All four filters, the two dates included, are typed string, so the binding does no
        /// conversion. Their format and parsing are up to the implementation. An absent query value
        /// reaches it as null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetInformeRIPS?fechaIni={fechaIni}&fechaFin={fechaFin}&idEmpresas={idEmpresas}&idInventario={idInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<Lansazo.DataAccess.GetInformeRIPS_Result_NoRef> Rips_GetInformeRIPS(string fechaIni, string fechaFin, string idEmpresas, string idInventario);

        /// <summary>
        /// startStr and idsEx are both plain text from the query string. The list result is
        /// returned as a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetTopFiveDiagnostics?startStr={startStr}&idsEx={idsEx}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<Lansazo.DataAccess.Rips_Diagnosticos_NoRef> Rips_GetTopFiveDiagnostics(string startStr, string idsEx);

        /// <summary>
        /// Unlike the id lookup below, this returns a single diagnosis object rather than a list,
        /// selected by the code given in the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetDiagnosticsByCod?cod={cod}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Rips_Diagnosticos_NoRef Rips_GetDiagnosticsByCod(string cod);

        /// <summary>
        /// ids is one string parameter, so several ids travel together in a single query value that
        /// the implementation must split.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetDiagnosticsById?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<Lansazo.DataAccess.Rips_Diagnosticos_NoRef> Rips_GetDiagnosticsById(string ids);

        /// <summary>
        /// POST, PUT and DELETE share the Rips_DiagnosticosSaveChanges path. WCF dispatches on verb
        /// plus template, so a DELETE to that path with a JSON diagnosis body reaches _DELETE, and
        /// a POST with the same body reaches this method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Rips_DiagnosticosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_DiagnosticosSaveChanges_CREATE(Rips_Diagnosticos_NoRef rd);

        /// <summary>
        /// PUT variant on the shared path. The diagnosis is again the bare JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Rips_DiagnosticosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_DiagnosticosSaveChanges_UPDATE(Rips_Diagnosticos_NoRef rd);

        /// <summary>
        /// DELETE variant on the shared path. The request carries a full JSON diagnosis body, not
        /// just an id in the URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Rips_DiagnosticosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_DiagnosticosSaveChanges_DELETE(Rips_Diagnosticos_NoRef rd);
    }
}
