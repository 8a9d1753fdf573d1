using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_Utilidades
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VerifySqlInstance?machineName={machineName}&instanceName={instanceName}&messageResult={messageResult}&esAdmin={esAdmin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool VerifySqlInstance(string machineName, string instanceName, string messageResult, string esAdmin);
    }
}
