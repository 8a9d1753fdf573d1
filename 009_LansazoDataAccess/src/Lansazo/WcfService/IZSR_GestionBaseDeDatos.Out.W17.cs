using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_GestionBaseDeDatos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetInfoServerOnCloud?key={key}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetInfoServerOnCloud(string key);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVersionBD2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        KeyValuePair<int, int> GetVersionBD2();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVersionBD", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetVersionBD();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVersionBDTemp", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetVersionBDTemp();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VersionesDBGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<LansazoVersiones_NoRef> VersionesDBGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VersionesMinima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int VersionesMinima();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "VersionBDValidateError", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<LansazoVersiones_NoRef> VersionBDValidateError(string[] files, bool EsError, string descripcion, List<LansazoVersiones> tempList);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EsLoadScriptBD?esDelete={esDelete}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EsLoadScriptBD(bool esDelete);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CanRunScriptBD?mensaje={mensaje}&accion={accion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CanRunScriptBD(string mensaje, int accion = 0);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EjecutarScriptBD?sqlquery={sqlquery}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string EjecutarScriptBD(string sqlquery);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVersionWCF", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetVersionWCF();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValidateDBName?DBName={DBName}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ValidateDBName(string DBName);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ReceiveTempsBackup", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void ReceiveTempsBackup(string TempName, byte[] dataFile);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CreateNewDB", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string CreateNewDB(string DBName, string TxtFile, int NumFiles, byte[] dataFile = null, bool EsParticionado = false);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DeleteTablesDB?idDocumentos={idDocumentos}&gruposEliminar={gruposEliminar}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BkFileExists", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string BkFileExists();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLastBKFileVersion?ftpSites={ftpSites}&ftpUsers={ftpUsers}&ftpPasswords={ftpPasswords}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void GetLastBKFileVersion(string ftpSites, string ftpUsers, string ftpPasswords);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLastBKFileVersion_V2?ftpSites={ftpSites}&ftpUsers={ftpUsers}&ftpPasswords={ftpPasswords}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ErrorMessage GetLastBKFileVersion_V2(string ftpSites, string ftpUsers, string ftpPasswords);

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

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInsertLastUpdate?dateTime={dateTime}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string LicenceInsertLastUpdate(string dateTime);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInfoGetActivation?licence={licence}&PcName={PcName}&VersionAPP={VersionAPP}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LicenceInfoUI LicenceInfoGetActivation(string licence, string PcName, string VersionAPP);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInfoGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LicenceInfoUI LicenceInfoGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceConnectionUserLogOff?idConexion={idConexion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LicenceConnectionUserLogOff(string idConexion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceConnectionUserGet?todos={todos}&esActivo={esActivo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInfoInsert?data={data}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LicenceInfoInsert(string data);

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

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoricoConexionesInsert", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool HistoricoConexionesInsert();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoricoConexionesGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool HistoricoConexionesGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParticionDownloadBackupL?fileName={fileName}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string[] ParticionDownloadBackupL(string fileName);
    }
}
