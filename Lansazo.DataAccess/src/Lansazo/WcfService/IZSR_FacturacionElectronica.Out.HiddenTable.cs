using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Sync.ServidorTallasCierres, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, lansazoResource, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_FacturacionElectronica
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosNominaElectronicaFind?todos={todos}&empresa={empresa}&numDocumento={numDocumento}&fechaini={fechaini}&fechafin={fechafin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VNomina_NE_Encabezados_NoRef> EncabezadosNominaElectronicaFind(bool todos, string empresa, string numDocumento, string fechaini, string fechafin);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DescargarNomina?idDetalle={idDetalle}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaDocumentos DescargarNomina(int idDetalle);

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
        /// Retorna los datos de un buscados por su identificación y tipo de identificación
        /// </summary>
        [OperationContract, WebInvoke(Method = "GET",
            UriTemplate = "DianTerceroDatos?identificacion={identificacion}&tipoIdent={tipoIdent}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        DianTerceroDatosResponse DianTerceroDatos(string identificacion, int tipoIdent);

        // The token checks of Common.ValidateTokens.DocsElectronicos.cs: each writes its answer through the code-keyed message table
        // ErrorMessages.getMessageText ("C003", "C004") or MyConverter.GetErrorMessage ("Te002"), directly or through
        // ValidateTokenForClient, which no file holds (not decoded).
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
