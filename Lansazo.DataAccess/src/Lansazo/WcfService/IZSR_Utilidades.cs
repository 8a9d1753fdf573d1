/*
 * Exposes utility operations that mix query-string GETs with POSTs whose bodies come in three
 * shapes. Bare POSTs take one deserialized JSON value, a FileVersion list or a list of string and
 * byte[] pairs. Wrapped POSTs, UploadFile and UpdateFileLansazoService, take one JSON object whose
 * members are named after their parameters. UploadFileList_V2 takes the raw body as a Stream. The
 * file-listing calls share the FileVersion type, so the list a client gets from GetFileDlls has
 * the shape GetModifiedFilesToUpdate accepts.
 */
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
        /// <summary>
        /// Takes no arguments; the string is returned as a bare JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetSqlVersion", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetSqlVersion();

        /// <summary>
        /// POST with a Bare body: the request body is a JSON array of FileVersion objects, and the
        /// reply is another FileVersion array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetModifiedFilesToUpdate", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        List<FileVersion> GetModifiedFilesToUpdate(List<FileVersion> ld);

        /// <summary>
        /// Returns the same FileVersion list type that GetModifiedFilesToUpdate returns, with no
        /// arguments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetFileDlls", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<FileVersion> GetFileDlls();

        /// <summary>
        /// Two body parameters need WrappedRequest, since WCF refuses a Bare operation with more
        /// than one body parameter. The body is one JSON object with a path member and a data
        /// member holding the bytes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UploadFile", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Tuple<string, bool> UploadFile(string path, byte[] data);

        /// <summary>
        /// Bare with a single parameter, so the body is the JSON array of key/value pairs itself.
        /// The reply is a bare true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UploadFileList", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool UploadFileList(List<KeyValuePair<string, byte[]>> fileList);

        /// <summary>
        /// A lone Stream parameter receives the request body as raw bytes. WCF does not parse it as
        /// JSON despite RequestFormat, so reading and interpreting the stream is left to the
        /// implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UploadFileList_V2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ErrorMessage UploadFileList_V2(System.IO.Stream body);

        /// <summary>
        /// Both file names arrive as query text. Like UploadFile, it answers with a Tuple of string
        /// and bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ReplaceTempFiles?tempfilename={tempfilename}&filename={filename}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Tuple<string, bool> ReplaceTempFiles(string tempfilename, string filename);

        /// <summary>
        /// Takes no arguments and returns a bare JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "updateWebConfigBindings", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string updateWebConfigBindings();

        /// <summary>
        /// Takes no arguments and returns a bare JSON string, as updateWebConfigBindings does.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "StartAllLansazoServices", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string StartAllLansazoServices();

        /// <summary>
        /// passwordLenght is spelled this way in both the UriTemplate and the parameter, so clients
        /// must use that spelling. Its value must convert to int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityCreateRandomPassword?passwordLenght={passwordLenght}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SecurityCreateRandomPassword(int passwordLenght);

        /// <summary>
        /// clearText and salt travel in the query string. Characters with URL meaning, such as
        /// &amp; or =, must be URL-encoded by the client or the variables split in the wrong place.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityEncodePassword?clearText={clearText}&salt={salt}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SecurityEncodePassword(string clearText, string salt);

        /// <summary>
        /// clearText comes from the query string, so the same URL-encoding need applies as for
        /// SecurityEncodePassword.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityEncryptAES?clearText={clearText}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SecurityEncryptAES(string clearText);

        /// <summary>
        /// encryptText is query text too. Any reserved URL characters in the encrypted value must
        /// be encoded before it is sent.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityDecryptAES?encryptText={encryptText}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SecurityDecryptAES(string encryptText);

        /// <summary>
        /// idProcess is a string here but an int in SecurityLogin2. The two operations also return
        /// different types, LoginResponse2_NoRef and LoginResponse_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityLogin3?user={user}&password={password}&nomEquipo={nomEquipo}&idProcess={idProcess}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LoginResponse2_NoRef SecurityLogin3(string user, string password, string nomEquipo, string idProcess);

        /// <summary>
        /// Adds a token variable over SecurityLogin3, and idProcess must convert to int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityLogin2?user={user}&password={password}&nomEquipo={nomEquipo}&token={token}&idProcess={idProcess}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LoginResponse_NoRef SecurityLogin2(string user, string password, string nomEquipo, string token, int idProcess);

        /// <summary>
        /// Five query variables, with idProcess converted to int. The outcome is a bare true or
        /// false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SecurityChangePassword?user={user}&oldPassword={oldPassword}&newPassword={newPassword}&nomEquipo={nomEquipo}&idProcess={idProcess}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SecurityChangePassword(string user, string oldPassword, string newPassword, string nomEquipo, int idProcess);

        /// <summary>
        /// EsStart must convert to bool; user and password come from the query string like the
        /// other arguments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "StartOrStopLansazoService?user={user}&password={password}&EsStart={EsStart}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool StartOrStopLansazoService(string user, string password, bool EsStart);

        /// <summary>
        /// Four body parameters, so WrappedRequest makes the body one JSON object with path, file,
        /// user and password members. The result is a single EntidadBaseUI object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UpdateFileLansazoService", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI UpdateFileLansazoService(string path, byte[] file, string user, string password);

    }
}
