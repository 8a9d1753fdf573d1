using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (issue 18's REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it), or another version's columns that no model row holds; the WcfService csproj names each.
    public partial interface IZSR_FacturacionElectronica
    {
        /// <summary>
        /// The C# default of "" for idProveedor does not make the query parameter optional over
        /// REST. The value is what WCF binds from the URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EstadosProveeFactElectronica_Find?todos={todos}&idEstadoEnv={idEstadoEnv}&idProveedor={idProveedor}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<FacturacionElectronica_Proveedores_Estados_NoRef> EstadosProveeFactElectronica_Find(bool todos, string idEstadoEnv, string idProveedor = "");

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

        /// <summary>
        /// The token travels in the query string of a GET. Callers must URL-encode it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ValidateTokenFactElectronica?idCliente={idCliente}&token={token}&esEnvioProduccion={esEnvioProduccion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ValidateTokenFactElectronica(int idCliente, string token, bool esEnvioProduccion);

        /// <summary>
        /// tokenPass is also sent as a query parameter. feVersion and feIdProv must be numeric or
        /// binding fails.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ValidateTokenFactElectronica_v3?idCliente={idCliente}&token={token}&tokenPass={tokenPass}&feVersion={feVersion}&feIdProv={feIdProv}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ValidateTokenFactElectronica_v3(int idCliente, string token, string tokenPass, int feVersion, int feIdProv);

        /// <summary>
        /// Nómina counterpart of ValidateTokenFactElectronica_v3, with the ne-prefixed version and
        /// provider ids.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ValidateTokenNomElectronica?idCliente={idCliente}&token={token}&tokenPass={tokenPass}&neVersion={neVersion}&neIdProv={neIdProv}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ValidateTokenNomElectronica(int idCliente, string token, string tokenPass, int neVersion, int neIdProv);

        /// <summary>
        /// Returns a bool. ValidateTokenDocSoporte2 below adds idCliente and returns a string
        /// instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ValidateTokenDocSoporte?token={token}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Boolean ValidateTokenDocSoporte(string token, int idVersion);

        /// <summary>
        /// Takes the extra idCliente parameter and returns a string rather than the bool of
        /// ValidateTokenDocSoporte.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ValidateTokenDocSoporte2?idCliente={idCliente}&token={token}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ValidateTokenDocSoporte2(int idCliente, string token, int idVersion);

        /// <summary>
        /// Returns a bool. ValidateTokenRadian2 adds idCliente and returns a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ValidateTokenRadian?token={token}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Boolean ValidateTokenRadian(string token, int idVersion);

        /// <summary>
        /// String-returning RADIAN token check that takes idCliente.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ValidateTokenRadian2?idCliente={idCliente}&token={token}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ValidateTokenRadian2(int idCliente, string token, int idVersion);

        /// <summary>
        /// POST with a wrapped body, so the JSON must hold "idsEnc" and "emails" by those names.
        /// idsEnc is one string, while emails is a list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "ReenviarEmailFactElectronica",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<ReenEmailFactElectResponse> ReenviarEmailFactElectronica(string idsEnc, List<string> emails);

        /// <summary>
        /// "idsEmp" is one string carrying company ids. tipoDoc is an int here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetCaducityCertificate?idsEmp={idsEmp}&tipoDoc={tipoDoc}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetCaducityCertificate(string idsEmp, int tipoDoc);

        /// <summary>
        /// Same inputs as GetCaducityCertificate. It is a separate operation returning a string
        /// focused on the date.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetCaducityCertificateDate?idsEmp={idsEmp}&tipoDoc={tipoDoc}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetCaducityCertificateDate(string idsEmp, int tipoDoc);

        /// <summary>
        /// Same inputs as GetMsgElectronicBillingPlans, returning a combined message string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetAllMsgElectronicBilling?idsEmp={idsEmp}&tipoDoc={tipoDoc}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetAllMsgElectronicBilling(string idsEmp, int tipoDoc);

        /// <summary>
        /// The returned dictionary is keyed by byte arrays. Any key lookup on it compares arrays by
        /// reference, not by content.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "annexesGet?idDoc={idDoc}&idEncab={idEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<byte[], string> annexesGet(int idDoc, int idEncab);

        /// <summary>
        /// Retorna los datos de un buscados por su identificación y tipo de identificación
        /// </summary>
        [OperationContract, WebInvoke(Method = "GET",
            UriTemplate = "DianTerceroDatos?identificacion={identificacion}&tipoIdent={tipoIdent}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        DianTerceroDatosResponse DianTerceroDatos(string identificacion, int tipoIdent);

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
        /// "idsDetalleRel" is passed as a single string. Its list format is set by the
        /// implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaAjusteFillCombos?idsDetalleRel={idsDetalleRel}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombos(string idsDetalleRel);

        /// <summary>
        /// Both ids are bound from the query string as integers. A non-numeric value fails binding
        /// before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaAjusteFillCombosById?idCliente={idCliente}&idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombosById(int idCliente, int idEmpresa);

        /// <summary>
        /// Same query parameters as NomElectronicaInsertarEmpleados, but it returns a list of
        /// RespuestaNomElectronicaUI instead of an int. Changing either route must keep both
        /// signatures aligned.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaInsertarEmpleadosV2?idNomina={idNomina}&FeIni={FeIni}&FeFin={FeFin}&IdContratos={IdContratos}&idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<RespuestaNomElectronicaUI> NomElectronicaInsertarEmpleadosV2(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa);

        /// <summary>
        /// Returns a string-to-string dictionary of special settings for one empresa. The keys are
        /// defined by the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EspecialesFe_Empresas?idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<string, string> EspecialesFe_Empresas(int idEmpresa);

        /// <summary>
        /// Same dictionary shape as EspecialesFe_Empresas, but keyed to one document header.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EspecialesFe_Encabezados?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<string, string> EspecialesFe_Encabezados(int idEncab);

        /// <summary>
        /// The request is wrapped, so the JSON body must hold the properties listDocs,
        /// decimalFormat and ListdatosDocCruce by those exact names.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocsFactElectronicaByBloque",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> ListdatosDocCruce);

        /// <summary>
        /// The listDocs tuples here have four items: header id, attachment, a nullable int and an
        /// int. That is not the same shape as SendDocsFactElectronicaByBloque, so clients cannot
        /// reuse its payload.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocSoporteElectronicaByBloque",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote);

        /// <summary>
        /// Takes the same argument shapes as SendDocSoporteElectronicaByBloque, but on its own URI.
        /// Keep the two signatures in step if either changes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocsFactElectronicaByBloque_v3",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote);

        /// <summary>
        /// Returns the QR content as a string for one document header.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GenerateQrDocFactElectronica?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GenerateQrDocFactElectronica(int idEncab);

        /// <summary>
        /// Although this is POST, all three arguments are bound from the query string, so
        /// "mensajeValidacion" must be URL-encoded by the caller.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "ValidarNotaCreditoFactElectronica?idEncab={idEncab}&concepto={concepto}&mensajeValidacion={mensajeValidacion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Tuple<string, string, DateTime, string> ValidarNotaCreditoFactElectronica(int idEncab, string concepto, string mensajeValidacion);

        /// <summary>
        /// Returns a list of CrucesFE, the per-document value type used by the _v3 and soporte
        /// by-bloque sends.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "ValidarNotaCreditoFactElectronica_v3?idEncab={idEncab}&mensajeValidacion={mensajeValidacion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CrucesFE> ValidarNotaCreditoFactElectronica_v3(int idEncab, string mensajeValidacion);
    }
}
