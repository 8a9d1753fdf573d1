

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_GestionBaseDeDatos
    {
        [System.ServiceModel.OperationContract]
        string GetInfoServerOnCloud(string key);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.KeyValuePair<int,int> GetVersionBD2();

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

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.LansazoVersiones> VersionBDValidateError(string[] files, ref bool EsError,string descripcion, ref System.Collections.Generic.List<Lansazo.DataAccess.LansazoVersiones> tempList);

        [System.ServiceModel.OperationContract]
        bool CanRunScriptBD(string mensaje, int accion = 0);

        [System.ServiceModel.OperationContract]
        string EjecutarScriptBD(string sqlquery);

        [System.ServiceModel.OperationContract]
        string GetVersionWCF();

        [System.ServiceModel.OperationContract]
        bool ValidateDBName(string DBName);

        [System.ServiceModel.OperationContract]
        string CreateNewDB(string DBName, string Txtfile, int NumFile, byte[] dataFile = null, bool esParticionado = false);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar);

        [System.ServiceModel.OperationContract]
        string BkFileExists();

        [System.ServiceModel.OperationContract]
        void GetLastBKFileVersion(string ftpSites, string ftpUsers, string ftpPasswords);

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
        bool LicenceConnectionUserLogOff(string idConexion);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo);

        [System.ServiceModel.OperationContract]
        bool? LicenceConnectionUserCheckIfIsAlive(string idConexion);

        [System.ServiceModel.OperationContract]
        string GetCurrentApp();

        [System.ServiceModel.OperationContract]
        bool HistoricoConexionesInsert();

        [System.ServiceModel.OperationContract]
        bool HistoricoConexionesGet();

        [System.ServiceModel.OperationContract]
        string[] ParticionDownloadBackupL(string fileName);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetBDNames(System.AsyncCallback callback, object asyncState);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginCreateNewDB(string DBName, string TxtFiles, int NumFile, byte[] data, bool EsParticionado, System.AsyncCallback callback, object asyncState);

        [System.ServiceModel.OperationContract(IsOneWay = true)]
        void BeginPruebaNewDB(string DBName, string TxtFiles, int NumFile, byte[] data, bool EsParticionado,string valParMsg, string[] valRest);

        [System.ServiceModel.OperationContract]
        void ReceiveTempsBackup(string TempName, byte[] dataFile);
    }
}
