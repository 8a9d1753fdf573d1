using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_PlantillasDocumentos
    {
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
    }
}
