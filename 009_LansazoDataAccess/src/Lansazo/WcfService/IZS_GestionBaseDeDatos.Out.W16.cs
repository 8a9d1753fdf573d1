

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_GestionBaseDeDatos
    {
        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar);
    }
}
