using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends send or query through the e-invoicing provider's clients (Lansazo.FacturacionElectronica.Services.FacturaElectronica, FactusClient, GetAuthorizationTokenV1, GetSupportDocumentV1, GetRadianDocumentV1, Services, FEElectronica) or Common's own per-document senders, which no file holds, so no file shows what they send or read; the WcfService csproj names the client and member on each back end's Remove line.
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
