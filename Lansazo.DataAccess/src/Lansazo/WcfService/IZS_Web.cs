/*
 * Declares WCF operations for web clients. Two stream resource content, by resource id or by
 * inventory id. Two paged queries, over inventory and over headers, return an int key paired with
 * a list.
 */
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_Web
    {
        #region Inventarios

        /// <summary>
        /// Because the result is a Stream, WCF sends it as the raw message body, and the caller
        /// reads it and then disposes it.
        /// </summary>
        [OperationContract]
        Stream GetResourceById(string idRecurso);

        [OperationContract]
        Stream GetResourceByIdInventario(string idInventario);

        [OperationContract]
        KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>>
            GetExistenciasPorInventariosMasRecursos(int? bodega, int? idLista, string filter, int page, int pageSize, bool esSinExist);

        [OperationContract]
        string[] VInventariosByExistencias();

        #endregion


        #region Encabezados

        [OperationContract]
        KeyValuePair<int, List<VEncabezados>> EncabezadosFindByWeb(bool todos, string documentos, string empresa, string numDocumento,
                             string idCliente1, System.DateTime fechaini, System.DateTime fechafin, string sucursal, int page, int pageSize);
        
        #endregion

    }
}
