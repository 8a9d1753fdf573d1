using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Utilidades: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Utilidades
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetModifiedFilesToUpdate", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        List<FileVersion> GetModifiedFilesToUpdate(List<FileVersion> ld);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetFileDlls", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<FileVersion> GetFileDlls();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UploadFile", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Tuple<string, bool> UploadFile(string path, byte[] data);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UploadFileList", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool UploadFileList(List<KeyValuePair<string, byte[]>> fileList);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UploadFileList_V2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ErrorMessage UploadFileList_V2(System.IO.Stream body);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ReplaceTempFiles?tempfilename={tempfilename}&filename={filename}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Tuple<string, bool> ReplaceTempFiles(string tempfilename, string filename);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "StartAllLansazoServices", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string StartAllLansazoServices();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "StartOrStopLansazoService?user={user}&password={password}&EsStart={EsStart}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool StartOrStopLansazoService(string user, string password, bool EsStart);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UpdateFileLansazoService", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI UpdateFileLansazoService(string path, byte[] file, string user, string password);

    }
}
