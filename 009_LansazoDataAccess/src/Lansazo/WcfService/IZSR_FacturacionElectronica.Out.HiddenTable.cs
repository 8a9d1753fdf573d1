using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.22, .30, .31, .46, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, lansazoResource, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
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
    }
}
