using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
    public partial interface IZS_Documentos
    {
        /// <summary>
        /// The ids and dates come in as strings while the other ids are nullable ints, and the rows
        /// come back as CopiarDocumentosBasados_Result.
        /// </summary>
        [OperationContract]
        IEnumerable<CopiarDocumentosBasados_Result> CopiarDocumentosBasados(
        string idencabStr,
        int? idCliente,
        int? idElaboro,
        string idPrefijo,
        string fecha,
        int? idDoc, 
        string fechaVence,
        string nota);
    }
}
