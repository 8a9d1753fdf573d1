using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Documentos
    {
        [OperationContract]
        string DocumentosPorTipoCliente(int[] idtipocliente);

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
