using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_ParametrosRecursos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosDisenadorGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosDisenadorGet(string ids);
    }
}
