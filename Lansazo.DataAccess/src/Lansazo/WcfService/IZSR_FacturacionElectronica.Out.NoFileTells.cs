/*
 * Declares further REST operations of IZSR_FacturacionElectronica. Being a partial interface, they
 * merge with its other declarations into one contract, and this declaration adds no contract
 * attribute of its own. Every operation here takes all of its arguments from the URI query string,
 * including both POSTs. Their WrappedRequest bodies therefore supply nothing these methods bind.
 * WCF converts query values to int, bool or DateTime before the implementation runs, and a value
 * that does not parse rejects the request.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it), or another version's columns that no model row holds; the WcfService csproj names each.
    public partial interface IZSR_FacturacionElectronica
    {
        /// <summary>
        /// The default "" on idProveedor applies only to direct C# callers that omit the argument.
        /// When the URL leaves the query variable out, WCF binds the string as null, so the
        /// implementation can see null here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EstadosProveeFactElectronica_Find?todos={todos}&idEstadoEnv={idEstadoEnv}&idProveedor={idProveedor}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<FacturacionElectronica_Proveedores_Estados_NoRef> EstadosProveeFactElectronica_Find(bool todos, string idEstadoEnv, string idProveedor = "");

        /// <summary>
        /// The single string answer is serialized as a JSON string literal. Any structured text
        /// inside it reaches the client escaped, and the client must parse it again.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetAllMsgElectronicBilling?idsEmp={idsEmp}&tipoDoc={tipoDoc}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetAllMsgElectronicBilling(string idsEmp, int tipoDoc);

        /// <summary>
        /// Descargar los documentos
        /// </summary>
        /// <param name="idEncab">identificador del documento</param>
        /// <param name="tipoDescarga">tipo de documento a descargar 0 PDF,1 XML,2 NOTA APLICACION,3 ACUSE RECIBO</param>
        [OperationContract, WebInvoke(Method = "GET",
            UriTemplate = "DescargarDocumentos?idEncab={idEncab}&tipoDescarga={tipoDescarga}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaDocumentos DescargarDocumentos(int idEncab, int tipoDescarga);

        /// <summary>
        /// idsDetalleRel is taken as an unparsed string, so any list of ids in it is split, if at
        /// all, only after binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaAjusteFillCombos?idsDetalleRel={idsDetalleRel}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombos(string idsDetalleRel);

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaAjusteFillCombosById?idCliente={idCliente}&idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombosById(int idCliente, int idEmpresa);

        /// <summary>
        /// FeIni and FeFin are DateTime values read from the query string. Each must be written in
        /// a form WCF's query-string converter accepts, and must be URL-encoded, or binding fails.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaInsertarEmpleadosV2?idNomina={idNomina}&FeIni={FeIni}&FeFin={FeFin}&IdContratos={IdContratos}&idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<RespuestaNomElectronicaUI> NomElectronicaInsertarEmpleadosV2(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa);

        /// <summary>
        /// The JSON serializer writes a Dictionary&lt;string, string&gt; as an array of objects
        /// with Key and Value members, not as a single JSON object keyed by name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EspecialesFe_Empresas?idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<string, string> EspecialesFe_Empresas(int idEmpresa);

        /// <summary>
        /// The answer has the same Key/Value array shape as EspecialesFe_Empresas, selected by
        /// idEncab instead of idEmpresa.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EspecialesFe_Encabezados?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<string, string> EspecialesFe_Encabezados(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GenerateQrDocFactElectronica?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GenerateQrDocFactElectronica(int idEncab);

        /// <summary>
        /// This is a POST whose three arguments all come from the URL, so concepto and
        /// mensajeValidacion must be URL-encoded. The DateTime inside the returned Tuple is written
        /// in the serializer's /Date(...)/ JSON form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "ValidarNotaCreditoFactElectronica?idEncab={idEncab}&concepto={concepto}&mensajeValidacion={mensajeValidacion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Tuple<string, string, DateTime, string> ValidarNotaCreditoFactElectronica(int idEncab, string concepto, string mensajeValidacion);

        /// <summary>
        /// The _v3 form drops concepto and answers a List&lt;CrucesFE&gt; instead of a Tuple. It
        /// has its own path, so both forms stay reachable side by side.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "ValidarNotaCreditoFactElectronica_v3?idEncab={idEncab}&mensajeValidacion={mensajeValidacion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CrucesFE> ValidarNotaCreditoFactElectronica_v3(int idEncab, string mensajeValidacion);

        /// <summary>
        /// Se consulta un documento de la aplicación de facturación electronica para el proveedor LansazoOne
        /// </summary>
        /// <param name="idEncabs">Ids de encabezados para la consulta</param>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultDocFactElectronicaLansazoOne?idEncabs={idEncabs}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaLansazoOne(string idEncabs);
    }
}
