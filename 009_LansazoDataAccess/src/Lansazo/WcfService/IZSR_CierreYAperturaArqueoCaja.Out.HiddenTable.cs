using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.22, .30, .31, .46, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, lansazoResource, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_CierreYAperturaArqueoCaja
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getCargarFormasPagoDocs?IdEncabs={IdEncabs}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Cierres_FormasPago_NoRef> getCargarFormasPagoDocs(string IdEncabs);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CierresDocsUpdate?IdEncabs={IdEncabs}&IdCierre={IdCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CierresDocsUpdate(string IdEncabs, int IdCierre);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CierresDocsGet?idCierre={idCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCierresDocs_NoRef> CierresDocsGet(int idCierre);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CierresDocsContGet?idCierre={idCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCierresDocsCont_NoRef> CierresDocsContGet(int idCierre);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosCierresDeleteAll?idEncabCierre={idEncabCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EncabezadosCierresDeleteAll(int idEncabCierre);
    }
}
