using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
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
