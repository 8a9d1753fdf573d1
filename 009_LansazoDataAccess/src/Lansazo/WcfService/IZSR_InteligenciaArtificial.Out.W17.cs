using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_InteligenciaArtificial
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetImageFromChatGpt?prompt={prompt}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ResponseGPTImage GetImageFromChatGpt(string prompt);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetImageFromVelvilin?prompt={prompt}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ResponseGPTImage GetImageFromVelvilin(string prompt);
    }
}
