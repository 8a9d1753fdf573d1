using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Parametros
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosFindorDefaultByDocs?Codigos={Codigos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, string> ParametrosFindorDefaultByDocs(string Codigos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosFindAll", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, string> ParametrosFindAll();

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosFindorDefaultByDocs_Async?Codigos={Codigos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginParametrosFindorDefaultByDocs_Async(string Codigos, AsyncCallback callback, object asyncStatus);
    }
}
