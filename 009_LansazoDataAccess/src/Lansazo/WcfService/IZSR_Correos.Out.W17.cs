using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Correos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmailDeleteAll", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EmailDeleteAll();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "replacePdfName", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Dictionary<int, string> replacePdfName(string[] IdEncabs);
    }
}
