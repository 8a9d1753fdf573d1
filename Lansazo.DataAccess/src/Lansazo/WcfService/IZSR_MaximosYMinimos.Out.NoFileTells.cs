using System;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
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
