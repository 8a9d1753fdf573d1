using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends send or query through the e-invoicing provider's clients (FactusClient, GetAuthorizationTokenV1, GetSupportDocumentV1, GetRadianDocumentV1, Services), which no file holds, so no file shows what they send or read; the WcfService csproj names the client and member on each back end's Remove line.
    public partial interface IZSR_FacturacionElectronica
    {
        /// <summary>
        /// Envia un documento de soporte para facturación electrónica
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocSoporteElectronico?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento de soporte para facturación electrónica
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocSoporteElectronico_V2?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico_V2(int idEncab, int idVersion);

        /// <summary>
        /// Se envian los datos para el documento de soporte por medio de cobol
        /// </summary>
        /// <param name="idEncab">No. interno del documento</param>
        /// <param name="idVersion">No. de la versión del FE a utilizar para el envío</param>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "SendDocRadian?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion);

        /// <summary>
        /// Se envian los datos para el EA de un documento por medio de cobol
        /// </summary>
        /// <param name="idEncab">No. interno del EA</param>
        /// <returns>Respuesta de envío RADIAN</returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "SendDocRadian2?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaRadianUI SendDocRadian2(int idEncab);

        /// <summary>
        /// Se envian los datos para el EA de un documento por medio de cobol
        /// </summary>
        /// <param name="idEncab">No. interno del EA</param>
        /// <returns>Respuesta de envío RADIAN</returns>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocRadian3?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaRadianUI SendDocRadian3(int idEncab);

        /// <summary>
        /// Se consulta el XML de un documento por su CUFE
        /// </summary>
        /// <param name="idEmp">Empresa del documento</param>
        /// <param name="cufe">CUFE del documento</param>
        /// <returns>Respuesta con el XML del documento</returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetXMLByCUFE?idEmp={idEmp}&cufe={cufe}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe);

        /// <summary>
        /// Se consulta una lista de documentos RADIAN
        /// </summary>
        /// <param name="idEncab">Documento a consultar</param>
        /// <param name="idVersion">Versión de facturación electrónica</param>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultarDocumentoRadian?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion);

        /// <summary>
        /// Se consulta un documento RADIAN
        /// </summary>
        /// <param name="idEncab">Documento a consultar</param>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultarDocumentoRadian2?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab);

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
    }
}
