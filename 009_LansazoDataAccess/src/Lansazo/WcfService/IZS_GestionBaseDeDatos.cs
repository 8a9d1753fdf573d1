namespace Lansazo.WcfService
{
    [System.ServiceModel.ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_GestionBaseDeDatos
    {
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.CursosProgramacion> CursosProgramacionGet();

        [System.ServiceModel.OperationContract]
        int CursosProgramacionMaximaIdSecuencia();

        [System.ServiceModel.OperationContract]
        bool CursosProgramacionInsert(System.Data.DataSet ds);
    
        [System.ServiceModel.OperationContract]
        string fillInfoVersion();

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.KeyValuePair<string,byte[]> SendFileL(string fileName, int NumFile);

        #region Async
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDownloadFileToClient(string[] fileNames, System.AsyncCallback callback, object asyncState);
        System.Collections.Generic.Dictionary<string, byte[]> EndDownloadFileToClient(System.IAsyncResult result);

        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.EntidadBaseUI2> EndGetBDNames(System.IAsyncResult result);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetLocalBackUps(string[] bdNames, System.AsyncCallback callback, object asyncState);
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.EntidadBaseUI2> EndGetLocalBackUps(System.IAsyncResult result);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginBackUpLocal(string[] dbNames, System.AsyncCallback callback, object asyncState);
        bool EndBackUpLocal(System.IAsyncResult result);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetDBsOnCloud(string Lic, string[] dbNames, string ftpSitios, string ftpUsers, string ftpPasswords, System.AsyncCallback callback, object asyncState);
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.EntidadBaseUI2> EndGetDBsOnCloud(System.IAsyncResult result);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginBackUpNube(string Lic, string[] dbNames, string ftpSitios, string ftpUsers, string ftpPasswords, System.AsyncCallback callback, object asyncState);
        System.Collections.Generic.List<Lansazo.DataAccess.EntidadBaseUI2> EndBackUpNube(System.IAsyncResult result);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDownloadNube(string Lic, string[] bkPaths, string ftpSitios, string ftpUsers, string ftpPasswords, System.AsyncCallback callback, object asyncState);
        System.Collections.Generic.Dictionary<string, byte[]> EndDownloadNube(System.IAsyncResult result);

        string EndCreateNewDB(System.IAsyncResult result);

        #endregion
    }
}
