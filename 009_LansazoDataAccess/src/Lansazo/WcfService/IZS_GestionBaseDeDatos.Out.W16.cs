

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_GestionBaseDeDatos
    {
        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar);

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
