/*
 * Declares request-reply WCF operations for PlantillasImpresionesCodigosDeBarras templates under
 * the contract name ILansazoService. A caller lists them through the combo call, reads and saves a
 * template, reads and saves its _Det record by the same idPlantilla, and can delete by that id.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Servicios donde su accesión incluirá el parámetro Service.svc/restService2/ hostCloud= y el codigo del cliente.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_CodigoDeBarras
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI> PlantillasCodeBarFillsCombos();
        [OperationContract]
        PlantillasImpresionesCodigosDeBarras PlantillasNombreCodeBarGet(int idPlantilla);
        [OperationContract]
        int PlantillasNombreCodeBarSaveChanges(PlantillasImpresionesCodigosDeBarras plantilla);
        [OperationContract]
        PlantillasImpresionesCodigosDeBarras_Det PlantillasCodeBar_DetGet(int idPlantilla);
        [OperationContract]
        EntidadBaseUI PlantillasCodeBar_DetSaveChanges(PlantillasImpresionesCodigosDeBarras_Det CodeBar_Det);
        /// <summary>
        /// Takes the bare template id, not an entity, and reports only a bool outcome.
        /// </summary>
        [OperationContract]
        bool PlantillasCodeBar_DeleteALL(int idPlantilla);
    }
}
