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
    }
}
