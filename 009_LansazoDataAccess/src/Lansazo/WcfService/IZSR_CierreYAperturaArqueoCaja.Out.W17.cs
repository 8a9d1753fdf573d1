using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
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
