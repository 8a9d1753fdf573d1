using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Documentos
    {
        /// <summary>
        /// The several nullable parameters mean each of those values is optional. IdEncabMovs is a
        /// string, so a list of ids travels in one value.
        /// </summary>
        [OperationContract]
        int CopiarDocumentos(int idEncabBasado, int idMoneda, string Nota, DateTime fecha, DateTime fechaVence, int? idDocumento, int? idCliente1, int? idCliente2, bool? esvisible, int? IdPago, string IdEncabMovs, int? IdVende,bool esCont);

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
