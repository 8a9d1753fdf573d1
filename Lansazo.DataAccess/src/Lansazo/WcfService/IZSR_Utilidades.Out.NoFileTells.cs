using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
    public partial interface IZSR_Utilidades
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VerifySqlInstance?machineName={machineName}&instanceName={instanceName}&messageResult={messageResult}&esAdmin={esAdmin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool VerifySqlInstance(string machineName, string instanceName, string messageResult, string esAdmin);
    }
}
