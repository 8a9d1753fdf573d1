using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of InteligenciaArtificial: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_InteligenciaArtificial
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetAnswerFromChatGpt?prompt={prompt}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ResponseGPTChat GetAnswerFromChatGpt(string prompt);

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
