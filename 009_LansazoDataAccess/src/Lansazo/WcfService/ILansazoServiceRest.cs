using System;
using System.Linq.Dynamic;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Lansazo.DataAccess;
using System.Transactions;
using Lansazo.DataAccess.DTO;


namespace Lansazo.WcfService
{
    /// <summary>
    /// The contract is published under the name ILansazoServiceRest, so clients see that name
    /// rather than the interface name; renaming the interface does not change the wire contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface IZSR_Web
    {
        /// <summary>
        /// GET with WrappedRequest: the id comes from the query string, not a body. Returning
        /// Stream lets the implementation write the JSON itself instead of going through the
        /// serializer.
        /// </summary>
        [WebInvoke(
          Method = "GET",
          UriTemplate = "GetResourceById?idRecurso={idRecurso}",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        Stream GetResourceById(string idRecurso);

        [WebInvoke(
          Method = "GET",
          UriTemplate = "GetResourceByIdInventario?idInventario={idInventario}",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        Stream GetResourceByIdInventario(string idInventario);

        /// <summary>
        /// Every query value arrives as text, so page, pageSize and esSinExist must parse as int
        /// and bool or the request fails before reaching the method. The int key of the pair can
        /// carry a total count alongside the page of rows.
        /// </summary>
        [WebInvoke(
          Method = "GET",
          UriTemplate = "GetExistenciasPorInventariosMasRecursos?bodega={bodega}&idLista={idLista}&filter={filter}&page={page}&pageSize={pageSize}&esSinExist={esSinExist}",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>> GetExistenciasPorInventariosMasRecursos(string bodega, string idLista, string filter, int page, int pageSize, bool esSinExist);

        [WebInvoke(
          Method = "GET",
          UriTemplate = "VInventariosByExistencias",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        string[] VInventariosByExistencias();

        /// <summary>
        /// fechaini and fechafin are parsed from the query string as DateTime, so a malformed date
        /// rejects the whole request.
        /// </summary>
        [WebInvoke(
          Method = "GET",
          UriTemplate = "EncabezadosFindByWeb?todos={todos}&documentos={documentos}&empresa={empresa}&numDocumento={numDocumento}&idCliente1={idCliente1}&fechaini={fechaini}&fechafin={fechafin}&sucursal={sucursal}&page={page}&pageSize={pageSize}",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        KeyValuePair<int, List<VEncabezados>> EncabezadosFindByWeb(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal, int page, int pageSize);
    }

}
