using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Departamentos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DepartamentosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Departamentos_NoRef> DepartamentosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DepartamentosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DepartamentosSaveChanges_CREATE(Departamentos_NoRef Deps);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "DepartamentosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DepartamentosSaveChanges_UPDATE(Departamentos_NoRef Deps);
    }
}
