

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_GestionBaseDeDatos
    {
        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.LicenceInfoUI LicenceInfoGet();

        [System.ServiceModel.OperationContract]
        bool LicenceConnectionUserLogOff(string idConexion);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo);

        [System.ServiceModel.OperationContract]
        bool HistoricoConexionesInsert();

        [System.ServiceModel.OperationContract]
        bool HistoricoConexionesGet();

        [System.ServiceModel.OperationContract]
        string[] ParticionDownloadBackupL(string fileName);

        [System.ServiceModel.OperationContract(AsyncPattern = true)]
        System.IAsyncResult BeginGetBDNames(System.AsyncCallback callback, object asyncState);
    }
}
