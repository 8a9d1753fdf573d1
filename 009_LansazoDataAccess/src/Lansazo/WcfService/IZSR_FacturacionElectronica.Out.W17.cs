using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_FacturacionElectronica
    {
        /// <summary>
        /// Envia un documento especifico para factura electronica
        /// </summary>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocFactElectronica",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int IdVersion = 2);

        /// <summary>
        /// Envia un documento especifico para factura electronica ( con el cruze incluido )
        /// </summary>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocFactElectronica_v3",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote, string idProv, int FeVer);

        /// <summary>
        /// Envia un documento específico para facturación electrónica, valida contra la FE configurada para la empresa
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocElectronico?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocElectronico(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento específico para facturación electrónica, valida contra la FE configurada para la empresa
        /// </summary>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "v1/SendDocElectronico?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaFactElectronicaUI> SendDocElectronico_V1(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento específico para facturación electrónica, valida contra la FE configurada para la empresa
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocElectronico_V2?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento específico para facturación electrónica, valida contra la FE configurada para la empresa
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocElectronico_V3?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab);

        /// <summary>
        /// Envia un documento específico para facturación electrónica de nómina
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "SendDocNominaElectronica?idNomina={idNomina}&idDetalles={idDetalles}&idTipo={idTipo}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, string idDetalles, int idTipo = 1);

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
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1", true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "v1/SendDocSoporteElectronico?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        RespuestaFactElectronicaUI SendDocSoporteElectronico_V1(int idEncab, int idVersion);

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
    }
}
