using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_PlantillasDocumentos
    {
        /// <summary>
        /// Returns a list of ints where PlantillaSaveChanges returns only a bool.
        /// </summary>
        [OperationContract]
        List<int> PlantillaUpdate(List<PlantillasImpresionesDocs_Det> controls);

        /// <summary>
        /// A MemoryStream return needs a binding that can carry stream or byte content; a default
        /// message size limit may cut off large templates.
        /// </summary>
        [OperationContract]
        MemoryStream ExportarPlantilla(int idPlantilla, int idDoc);

        /// <summary>
        /// Takes a DataSet, the same kind of content that ExportarPlantilla produces.
        /// </summary>
        [OperationContract]
        bool ImportarPlantilla(DataSet ds);

        /// <summary>
        /// Kept for existing clients; new code calls the _V2 operation, which returns
        /// ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI PlantillasDocsTiposSaveChanges(PlantillasImpresionesDocs_Tipos tipo);

        [OperationContract]
        ModificacionUI_V2 PlantillasDocsTiposSaveChanges_V2(PlantillasImpresionesDocs_Tipos tipo);
    }
}
