/*
 * Declares the database-management slice of the shared ILansazoService contract: database
 * versions, script runs, database creation and table deletion, backups, licences and connection
 * records. Most operations are plain request/reply. Several use WCF's asynchronous pattern, where
 * a Begin method marked AsyncPattern = true and an End method with the same suffix form a single
 * operation, and one operation is one-way. The async pattern only changes how the server runs the
 * call. The messages a client exchanges are the same as for a synchronous operation of that name.
 */
namespace Lansazo.WcfService
{
    [System.ServiceModel.ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_GestionBaseDeDatos
    {
        [System.ServiceModel.OperationContract]
        string GetInfoServerOnCloud(string key);

        /// <summary>
        /// KeyValuePair&lt;int,int&gt; is serialized as a data contract with key and value members,
        /// so a client receives both numbers in one reply.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.KeyValuePair<int,int> GetVersionBD2();

        /// <summary>
        /// [Obsolete] only makes the compiler warn code that calls this method through the
        /// interface. The operation stays published, and clients can still call it.
        /// </summary>
        [System.ServiceModel.OperationContract]
        [System.Obsolete]
        int GetVersionBD();

        [System.ServiceModel.OperationContract]
        [System.Obsolete]
        int GetVersionBDTemp();

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.LansazoVersiones> VersionesDBGet();

        [System.ServiceModel.OperationContract]
        int VersionesMinima();

        /// <summary>
        /// ref parameters travel both ways. EsError and tempList are sent in the request, and their
        /// values after the call come back in the reply and overwrite the caller's variables,
        /// alongside the returned list.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.LansazoVersiones> VersionBDValidateError(string[] files, ref bool EsError,string descripcion, ref System.Collections.Generic.List<Lansazo.DataAccess.LansazoVersiones> tempList);

        /// <summary>
        /// The default of 0 for accion is a C# compile-time value and is not carried in WCF
        /// metadata. Proxies generated from the contract therefore require accion to be passed
        /// explicitly.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool CanRunScriptBD(string mensaje, int accion = 0);

        [System.ServiceModel.OperationContract]
        string EjecutarScriptBD(string sqlquery);

        [System.ServiceModel.OperationContract]
        string GetVersionWCF();

        [System.ServiceModel.OperationContract]
        bool ValidateDBName(string DBName);

        /// <summary>
        /// As with CanRunScriptBD, the defaults for dataFile and esParticionado exist only for C#
        /// callers of this interface. The whole byte array travels in one message, so its size
        /// counts against the binding's message size limits.
        /// </summary>
        [System.ServiceModel.OperationContract]
        string CreateNewDB(string DBName, string Txtfile, int NumFile, byte[] dataFile = null, bool esParticionado = false);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar);

        [System.ServiceModel.OperationContract]
        string BkFileExists();

        [System.ServiceModel.OperationContract]
        void GetLastBKFileVersion(string ftpSites, string ftpUsers, string ftpPasswords);

        /// <summary>
        /// GetLastBKFileVersion_V2 takes the same three strings as GetLastBKFileVersion but returns
        /// an ErrorMessage instead of void. Both remain separate published operations.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.ErrorMessage GetLastBKFileVersion_V2(string ftpSites, string ftpUsers, string ftpPasswords);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.BDInfo> GetBdApps();

        [System.ServiceModel.OperationContract]
        string GetCurrentBDName();

        [System.ServiceModel.OperationContract]
        string GetLog(int signal);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.LicenceInfoUI LicenceInfoGet();

        [System.ServiceModel.OperationContract]
        string LicenceSelectLastUpdate();

        [System.ServiceModel.OperationContract]
        string LicenceInsertLastUpdate(string dateTime);

        [System.ServiceModel.OperationContract]
        bool LicenceInfoInsert(string data);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.LicenceInfoUI LicenceInfoGetActivation(string licence, string PcName, string VersionAPP);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo);

        /// <summary>
        /// bool? gives the caller three possible replies: true, false or null.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool? LicenceConnectionUserCheckIfIsAlive(string idConexion);

        [System.ServiceModel.OperationContract]
        string GetCurrentApp();

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.CursosProgramacion> CursosProgramacionGet();

        [System.ServiceModel.OperationContract]
        int CursosProgramacionMaximaIdSecuencia();

        /// <summary>
        /// A DataSet parameter is serialized together with its schema, so the tables and their
        /// columns arrive as the client built them.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool CursosProgramacionInsert(System.Data.DataSet ds);

        [System.ServiceModel.OperationContract]
        bool HistoricoConexionesInsert();

        [System.ServiceModel.OperationContract]
        bool HistoricoConexionesGet();
    
        [System.ServiceModel.OperationContract]
        string fillInfoVersion();

        [System.ServiceModel.OperationContract]
        string[] ParticionDownloadBackupL(string fileName);

        /// <summary>
        /// The reply pairs a string with the bytes for the file number NumFile, sent as a single
        /// key/value data contract.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.KeyValuePair<string,byte[]> SendFileL(string fileName, int NumFile);

        #region Async
        /// <summary>
        /// This Begin/End pair is published as the single operation DownloadFileToClient. Its
        /// request holds only fileNames, and its reply is the dictionary from
        /// EndDownloadFileToClient; callback and asyncState stay on the server and are never sent.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDownloadFileToClient(string[] fileNames, System.AsyncCallback callback, object asyncState);
        /// <summary>
        /// End methods carry no OperationContract. WCF matches each one to its Begin method by
        /// name, and it must take the IAsyncResult that Begin returned.
        /// </summary>
        System.Collections.Generic.Dictionary<string, byte[]> EndDownloadFileToClient(System.IAsyncResult result);

        /// <summary>
        /// BeginGetBDNames sends no data at all, so the operation GetBDNames has an empty request
        /// and returns the sequence from EndGetBDNames.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetBDNames(System.AsyncCallback callback, object asyncState);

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

        /// <summary>
        /// The operation is published as BackUpNube, with the five strings as its request. Its
        /// reply is a List, whereas the similar GetDBsOnCloud reply is an IEnumerable.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginBackUpNube(string Lic, string[] dbNames, string ftpSitios, string ftpUsers, string ftpPasswords, System.AsyncCallback callback, object asyncState);
        System.Collections.Generic.List<Lansazo.DataAccess.EntidadBaseUI2> EndBackUpNube(System.IAsyncResult result);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginDownloadNube(string Lic, string[] bkPaths, string ftpSitios, string ftpUsers, string ftpPasswords, System.AsyncCallback callback, object asyncState);
        System.Collections.Generic.Dictionary<string, byte[]> EndDownloadNube(System.IAsyncResult result);

        /// <summary>
        /// BeginCreateNewDB and EndCreateNewDB publish an operation named CreateNewDB. That is the
        /// same name as the synchronous CreateNewDB above, and WCF requires operation names within
        /// one contract to be unique.
        /// </summary>
        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCreateNewDB(string DBName, string TxtFiles, int NumFile, byte[] data, bool EsParticionado, System.AsyncCallback callback, object asyncState);

        string EndCreateNewDB(System.IAsyncResult result);

        /// <summary>
        /// IsOneWay requires a void return and no ref or out parameters. The client returns once
        /// the message is sent, so neither a result nor a server fault reaches it. This method has
        /// the Begin prefix but no AsyncPattern and no End partner, so it is its own operation,
        /// named BeginPruebaNewDB.
        /// </summary>
        [System.ServiceModel.OperationContract(IsOneWay = true)]
        void BeginPruebaNewDB(string DBName, string TxtFiles, int NumFile, byte[] data, bool EsParticionado,string valParMsg, string[] valRest);

        /// <summary>
        /// ReceiveTempsBackup returns void but is not one-way, so the caller waits until the
        /// service has handled the bytes and sees any fault.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void ReceiveTempsBackup(string TempName, byte[] dataFile);

        #endregion
    }
}
