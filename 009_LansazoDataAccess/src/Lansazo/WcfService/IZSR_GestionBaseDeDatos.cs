using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of GestionBaseDeDatos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_GestionBaseDeDatos
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetFTPandDownloadBackup", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void GetFTPandDownloadBackup(FileInfo FileBackUp, string FoldVers, bool esActualizar, string ftpSites, string ftpUsers, string ftpPasswords, string NumVerBackLoc = "");

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CursosProgramacionGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CursosProgramacion> CursosProgramacionGet();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CursosProgramacionInsert", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CursosProgramacionInsert(DataSet ds);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CursosProgramacionMaximaIdSecuencia", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CursosProgramacionMaximaIdSecuencia();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SendFileL?fileName={fileName}&NumFile={NumFile}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        KeyValuePair<string, byte[]> SendFileL(string fileName, int NumFile);

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "DownloadFileToClient", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IAsyncResult BeginDownloadFileToClient(string[] fileNames, AsyncCallback callback, object asyncState);

        Dictionary<string, byte[]> EndDownloadFileToClient(IAsyncResult result);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Crear_SqlUser", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Crear_SqlUser(EntityLansazoGeneral_NoRef p);

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "GET", UriTemplate = "GetBDNames", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginGetBDNames(AsyncCallback callback, Object asyncState);

        IEnumerable<EntidadBaseUI2> EndGetBDNames(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "GetLocalBackUps", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IAsyncResult BeginGetLocalBackUps(string[] bdNames, AsyncCallback callback, Object asyncState);

        IEnumerable<EntidadBaseUI2> EndGetLocalBackUps(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "BackUpLocal", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IAsyncResult BeginBackUpLocal(string[] dbNames, AsyncCallback callback, Object asyncState);

        Boolean EndBackUpLocal(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "GetDBsOnCloud", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginGetDBsOnCloud(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState);

        IEnumerable<EntidadBaseUI2> EndGetDBsOnCloud(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "BackUpNube", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginBackUpNube(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState);

        List<EntidadBaseUI2> EndBackUpNube(IAsyncResult result);

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "DownloadNube", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginDownloadNube(string Lic, string[] bkPaths, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState);

        Dictionary<string, byte[]> EndDownloadNube(IAsyncResult result);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BeginPruebaNewDB", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void BeginPruebaNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, string valParMsg, string[] valRest);

        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteDB", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginDeleteDB(string[] DBNames, bool CreateBackUp, string Lic, AsyncCallback callback, Object asyncState);

        bool? EndDeleteDB(IAsyncResult result);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "fillInfoVersion", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string fillInfoVersion();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetInstanceNameFromWebConfig?messageResult={messageResult}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetInstanceNameFromWebConfig(string messageResult);

    }
}
