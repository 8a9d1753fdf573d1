using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
    public partial interface IZSR_ParametrosRecursos
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ParametrosRecursosSaveChanges_CREATE(Parametros_Recursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ParametrosRecursosSaveChanges_UPDATE(Parametros_Recursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ParametrosRecursosSaveChanges_DELETE(Parametros_Recursos_NoRef para);
    }
}
