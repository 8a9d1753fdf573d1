/*
 * Declares the database-management operations of the REST contract. They cover version queries,
 * script runs, database creation and deletion, local and cloud backups, licence and connection
 * records, course scheduling and connection history. Each member is only a signature, and
 * LansazoServiceRest supplies the bodies. Eight operations use the Begin/End asynchronous pattern:
 * the HTTP operation takes the Begin method's name without the prefix, only the arguments before
 * callback and asyncState travel in the request, and the End method's return value becomes the
 * response. Another partial declaration adds LicenceConnectionUserLogOff to this same interface.
 */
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
        /// <summary>
        /// The key travels in the query string, so the caller must URL-encode any reserved
        /// characters in it. The string result comes back as a JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetInfoServerOnCloud?key={key}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetInfoServerOnCloud(string key);

        /// <summary>
        /// Returns two integers in one JSON object rather than a bare number. Which version figure
        /// sits in each half is decided by the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVersionBD2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        KeyValuePair<int, int> GetVersionBD2();

        /// <summary>
        /// A bare path with no query string and no body. The single integer is the whole JSON
        /// response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVersionBD", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetVersionBD();

        /// <summary>
        /// Has the same shape as GetVersionBD under its own path. Both are plain GETs that return
        /// one integer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVersionBDTemp", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetVersionBDTemp();

        /// <summary>
        /// The version rows come back as a JSON array. An IEnumerable result is enumerated while
        /// the response is serialized, so a lazily built sequence runs only at that moment, and any
        /// error it raises surfaces then.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VersionesDBGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<LansazoVersiones_NoRef> VersionesDBGet();

        /// <summary>
        /// An integer result with no inputs, read with a plain GET like the other version queries.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VersionesMinima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int VersionesMinima();

        /// <summary>
        /// Wrapped POST: the body is one JSON object whose members are named files, EsError,
        /// descripcion and tempList, exactly as the parameters are. Renaming a parameter changes
        /// the wire format and breaks existing callers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "VersionBDValidateError", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<LansazoVersiones_NoRef> VersionBDValidateError(string[] files, bool EsError, string descripcion, List<LansazoVersiones> tempList);

        /// <summary>
        /// The bool is read from the query string as the text true or false. Any other text fails
        /// conversion before the implementation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EsLoadScriptBD?esDelete={esDelete}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EsLoadScriptBD(bool esDelete);

        /// <summary>
        /// The C# default for accion never reaches HTTP callers. A request that leaves accion out
        /// of the query string still arrives with 0, because WCF supplies the int default for a
        /// missing query value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CanRunScriptBD?mensaje={mensaje}&accion={accion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CanRunScriptBD(string mensaje, int accion = 0);

        /// <summary>
        /// The whole SQL text rides in the query string. It must be URL-encoded and is bounded by
        /// the URL length the host accepts.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EjecutarScriptBD?sqlquery={sqlquery}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string EjecutarScriptBD(string sqlquery);

        /// <summary>
        /// No inputs; the reply is a single JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVersionWCF", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetVersionWCF();

        /// <summary>
        /// Query variables bind to parameters by name, so the {DBName} placeholder and the DBName
        /// parameter must keep the same spelling.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValidateDBName?DBName={DBName}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ValidateDBName(string DBName);

        /// <summary>
        /// Wrapped POST with two members, TempName and dataFile. The byte array travels as a JSON
        /// array of numbers, so a file grows several times over on the wire. Because the return is
        /// void, the reply has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ReceiveTempsBackup", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void ReceiveTempsBackup(string TempName, byte[] dataFile);

        /// <summary>
        /// Members missing from the wrapped body arrive as their type defaults. Leaving out
        /// dataFile and EsParticionado gives null and false, the same values as the C# defaults. A
        /// missing NumFiles arrives as 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CreateNewDB", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string CreateNewDB(string DBName, string TxtFile, int NumFiles, byte[] dataFile = null, bool EsParticionado = false);

        /// <summary>
        /// Each selector is a single string in the query string; how several ids or groups are
        /// packed into it is left to the implementation. The reply is one EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DeleteTablesDB?idDocumentos={idDocumentos}&gruposEliminar={gruposEliminar}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar);

        /// <summary>
        /// The answer is text, not a JSON boolean, so callers must read the string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BkFileExists", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string BkFileExists();

        /// <summary>
        /// Wrapped POST with seven members, one of them a FileInfo. The empty-string default of
        /// NumVerBackLoc applies only to direct .NET calls; over HTTP, an absent member arrives as
        /// null. Because the return is void, the reply has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetFTPandDownloadBackup", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void GetFTPandDownloadBackup(FileInfo FileBackUp, string FoldVers, bool esActualizar, string ftpSites, string ftpUsers, string ftpPasswords, string NumVerBackLoc = "");

        /// <summary>
        /// Returns nothing over GET, so the caller learns only whether the call faulted. The three
        /// FTP values must be URL-encoded because they travel in the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLastBKFileVersion?ftpSites={ftpSites}&ftpUsers={ftpUsers}&ftpPasswords={ftpPasswords}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void GetLastBKFileVersion(string ftpSites, string ftpUsers, string ftpPasswords);

        /// <summary>
        /// Takes the same three query variables as GetLastBKFileVersion on a separate path, so both
        /// can be served side by side. This form replies with an ErrorMessage object instead of
        /// nothing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLastBKFileVersion_V2?ftpSites={ftpSites}&ftpUsers={ftpUsers}&ftpPasswords={ftpPasswords}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ErrorMessage GetLastBKFileVersion_V2(string ftpSites, string ftpUsers, string ftpPasswords);

        /// <summary>
        /// The BDInfo list serializes as a JSON array, and an empty list as [].
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetBdApps", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<BDInfo> GetBdApps();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCurrentBDName", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetCurrentBDName();

        /// <summary>
        /// signal is parsed as an int from the query string. Non-numeric text fails conversion, and
        /// the implementation never sees it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLog?signal={signal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetLog(int signal);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceSelectLastUpdate", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string LicenceSelectLastUpdate();

        /// <summary>
        /// The timestamp arrives as raw text, not as a DateTime, so only the implementation checks
        /// its format. Spaces and colons in it must be URL-encoded.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInsertLastUpdate?dateTime={dateTime}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string LicenceInsertLastUpdate(string dateTime);

        /// <summary>
        /// Three string query values bind by name to licence, PcName and VersionAPP. The reply is a
        /// LicenceInfoUI object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInfoGetActivation?licence={licence}&PcName={PcName}&VersionAPP={VersionAPP}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LicenceInfoUI LicenceInfoGetActivation(string licence, string PcName, string VersionAPP);

        /// <summary>
        /// Returns the same LicenceInfoUI type as LicenceInfoGetActivation but takes no inputs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInfoGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LicenceInfoUI LicenceInfoGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceConnectionUserGet?todos={todos}&esActivo={esActivo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo);

        /// <summary>
        /// bool? lets the reply be JSON null as well as true or false, so clients must handle three
        /// outcomes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceConnectionUserCheckIfIsAlive?idConexion={idConexion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool? LicenceConnectionUserCheckIfIsAlive(string idConexion);

        /// <summary>
        /// data is sent in the query string, so its length is bounded by the URL limit and it must
        /// be URL-encoded.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInfoInsert?data={data}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LicenceInfoInsert(string data);

        /// <summary>
        /// Bare POST: the body is the serialized Version itself, not an object with a member named
        /// appVersion. Bare permits only one body parameter, so adding a second one requires
        /// switching to a wrapped style.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "LicenceVerifyLock", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool LicenceVerifyLock(Version appVersion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCurrentApp", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetCurrentApp();

        /// <summary>
        /// The IEnumerable result is enumerated during serialization, as with VersionesDBGet.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CursosProgramacionGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CursosProgramacion> CursosProgramacionGet();

        /// <summary>
        /// Bare POST whose body is the DataSet itself. Under Bare, it must stay the only parameter.
        /// </summary>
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

        /// <summary>
        /// An insert reached by GET with no arguments; the bool is the caller's only feedback.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoricoConexionesInsert", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool HistoricoConexionesInsert();

        /// <summary>
        /// Also a GET with no arguments, and it returns a bool rather than rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoricoConexionesGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool HistoricoConexionesGet();

        /// <summary>
        /// Returns a string array for the file name given in the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParticionDownloadBackupL?fileName={fileName}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string[] ParticionDownloadBackupL(string fileName);

        /// <summary>
        /// The reply is one JSON object that pairs a string with bytes, and the bytes are a JSON
        /// array of numbers. NumFile is parsed as an int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SendFileL?fileName={fileName}&NumFile={NumFile}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        KeyValuePair<string, byte[]> SendFileL(string fileName, int NumFile);

        /// <summary>
        /// The HTTP operation is DownloadFileToClient. Only fileNames forms the Bare body, a plain
        /// JSON array of names. callback and asyncState stay inside WCF, and the reply comes from
        /// EndDownloadFileToClient.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "DownloadFileToClient", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IAsyncResult BeginDownloadFileToClient(string[] fileNames, AsyncCallback callback, object asyncState);

        /// <summary>
        /// The End half carries no attributes, as the pattern requires. Its dictionary becomes the
        /// response, serialized as an array of Key/Value objects.
        /// </summary>
        Dictionary<string, byte[]> EndDownloadFileToClient(IAsyncResult result);

        /// <summary>
        /// Bare POST: the body is the EntityLansazoGeneral_NoRef itself. Because the return is
        /// void, the reply has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Crear_SqlUser", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Crear_SqlUser(EntityLansazoGeneral_NoRef p);

        /// <summary>
        /// The operation is GetBDNames, a GET with no inputs. Only the async callback machinery
        /// appears in the signature.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "GET", UriTemplate = "GetBDNames", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginGetBDNames(AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Its sequence becomes the GetBDNames response.
        /// </summary>
        IEnumerable<EntidadBaseUI2> EndGetBDNames(IAsyncResult result);

        /// <summary>
        /// The operation is GetLocalBackUps, and bdNames is the bare JSON array body.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "GetLocalBackUps", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IAsyncResult BeginGetLocalBackUps(string[] bdNames, AsyncCallback callback, Object asyncState);

        IEnumerable<EntidadBaseUI2> EndGetLocalBackUps(IAsyncResult result);

        /// <summary>
        /// The operation is BackUpLocal, with the dbNames array as its whole body.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "BackUpLocal", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IAsyncResult BeginBackUpLocal(string[] dbNames, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Boolean is the same type as bool. Its value is the BackUpLocal response.
        /// </summary>
        Boolean EndBackUpLocal(IAsyncResult result);

        /// <summary>
        /// Wrapped asynchronous POST: the body object holds Lic, dbNames, ftpSites, ftpUsers and
        /// ftpPasswords, and callback and asyncState are left out of it. Wrapping is required
        /// because five values share one body.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "GetDBsOnCloud", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginGetDBsOnCloud(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState);

        IEnumerable<EntidadBaseUI2> EndGetDBsOnCloud(IAsyncResult result);

        /// <summary>
        /// The operation is BackUpNube, and it takes the same five-member wrapped body as
        /// GetDBsOnCloud.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "BackUpNube", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginBackUpNube(string Lic, string[] dbNames, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// Returns a List, while the other EntidadBaseUI2 operations return an IEnumerable. On the
        /// wire, both are JSON arrays.
        /// </summary>
        List<EntidadBaseUI2> EndBackUpNube(IAsyncResult result);

        /// <summary>
        /// The operation is DownloadNube. Its wrapped body is the same as the cloud calls above,
        /// except that bkPaths takes the place of dbNames.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "DownloadNube", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginDownloadNube(string Lic, string[] bkPaths, string ftpSites, string ftpUsers, string ftpPasswords, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// The dictionary reply serializes as a list of Key/Value objects, the same as
        /// EndDownloadFileToClient.
        /// </summary>
        Dictionary<string, byte[]> EndDownloadNube(IAsyncResult result);

        /// <summary>
        /// Despite its Begin prefix, this is an ordinary synchronous operation: it has no
        /// AsyncPattern flag and no End partner, so its operation name and path stay
        /// BeginPruebaNewDB. The wrapped body holds seven members.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BeginPruebaNewDB", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void BeginPruebaNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, string valParMsg, string[] valRest);

        /// <summary>
        /// The operation is DeleteDB, and its wrapped body holds DBNames, CreateBackUp and Lic.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST", UriTemplate = "DeleteDB", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginDeleteDB(string[] DBNames, bool CreateBackUp, string Lic, AsyncCallback callback, Object asyncState);

        /// <summary>
        /// bool? lets the DeleteDB reply be JSON true, false or null.
        /// </summary>
        bool? EndDeleteDB(IAsyncResult result);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "fillInfoVersion", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string fillInfoVersion();

        /// <summary>
        /// messageResult is a string query value, and the reply is a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetInstanceNameFromWebConfig?messageResult={messageResult}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetInstanceNameFromWebConfig(string messageResult);

    }
}
