using System;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_MaximosYMinimos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosYMinimosUpdateAlertas?" +
       "idUsuario={idUsuario}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json)]
        Tuple<bool, List<int>, List<int>> MaximosYMinimosUpdateAlertas(int idUsuario);
    }
}
