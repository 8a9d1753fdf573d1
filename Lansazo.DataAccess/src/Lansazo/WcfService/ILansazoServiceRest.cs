/*
 * Declares the HTTP side of the service. IZSR_Web maps five GET operations onto URI templates, and
 * WCF binds each query-string value by name to the method parameter of the same name.
 * ILansazoServiceRest inherits every IZSR_ interface, so all their operations form one contract.
 * Every operation in IZSR_Web has a JSON ResponseFormat, but the two that return Stream send their
 * bytes unserialized. The interfaces hold no state and need no call order.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Lansazo.DataAccess;
using System.Transactions;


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
        /// Returns a raw Stream, so WCF writes its bytes to the response as they are and the JSON
        /// ResponseFormat does not shape them; any content type has to come from the
        /// implementation. For example, GET GetResourceById?idRecurso=15 binds the text "15" to
        /// idRecurso, which stays a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(
          Method = "GET",
          UriTemplate = "GetResourceById?idRecurso={idRecurso}",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        Stream GetResourceById(string idRecurso);

        /// <summary>
        /// Has the same raw-Stream form as GetResourceById, keyed by idInventario as text. A GET
        /// carries no request body, so RequestFormat and the wrapped body style have nothing to act
        /// on.
        /// </summary>
        [OperationContract]
        [WebInvoke(
          Method = "GET",
          UriTemplate = "GetResourceByIdInventario?idInventario={idInventario}",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        Stream GetResourceByIdInventario(string idInventario);

        /// <summary>
        /// The six query values bind by name. page and pageSize are converted to int and esSinExist
        /// to bool before the method runs, so page=abc or esSinExist=yes fails the request without
        /// reaching the implementation. The int and the list are returned together in one JSON
        /// key/value object.
        /// </summary>
        [OperationContract]
        [WebInvoke(
          Method = "GET",
          UriTemplate = "GetExistenciasPorInventariosMasRecursos?bodega={bodega}&idLista={idLista}&filter={filter}&page={page}&pageSize={pageSize}&esSinExist={esSinExist}",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>> GetExistenciasPorInventariosMasRecursos(string bodega, string idLista, string filter, int page, int pageSize, bool esSinExist);

        /// <summary>
        /// Takes no parameters, so its template carries no query variables; the string array is
        /// returned as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(
          Method = "GET",
          UriTemplate = "VInventariosByExistencias",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        string[] VInventariosByExistencias();

        [OperationContract]
        [WebInvoke(
          Method = "GET",
          UriTemplate = "EncabezadosFindByWeb?todos={todos}&documentos={documentos}&empresa={empresa}&numDocumento={numDocumento}&idCliente1={idCliente1}&fechaini={fechaini}&fechafin={fechafin}&sucursal={sucursal}&page={page}&pageSize={pageSize}",
          BodyStyle = WebMessageBodyStyle.WrappedRequest,
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        KeyValuePair<int, List<VEncabezados>> EncabezadosFindByWeb(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal, int page, int pageSize);
    }

    /// <summary>
    /// The REST contract of LansazoServiceRest: every IZSR_ contract is published under the name
    /// ILansazoServiceRest, and this interface gathers them into that one contract, so that one
    /// WebHttpBinding endpoint serves every operation.
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface ILansazoServiceRest
        : IZSR_ActivosFijos, IZSR_AlertasPermisosUsuarios, IZSR_Auditorias, IZSR_Automotores, IZSR_Balanzas,
          IZSR_Bodegas, IZSR_CalendariosFestivos, IZSR_CalendariosImpuestos, IZSR_CentrosDeCostos, IZSR_Chat,
          IZSR_CierreYAperturaArqueoCaja, IZSR_Ciudades, IZSR_ClasifImpto, IZSR_Clientes,
          IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_ClientesPuntos,
          IZSR_ClientesTiposDirecciones, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3,
          IZSR_CodigoDeBarras, IZSR_CodigosImpresora, IZSR_ConciliacionBancaria, IZSR_Contabilizaciones,
          IZSR_Correos, IZSR_CostoPromedio, IZSR_Cuentas, IZSR_Departamentos, IZSR_DocElectronicos,
          IZSR_Documentos, IZSR_Email, IZSR_Empresas, IZSR_EmpresasActividades,
          IZSR_EmpresasResolucionFacturacion, IZSR_Encabezados, IZSR_EncabezadosCont, IZSR_EncabezadosMesas,
          IZSR_EncabezadosMov, IZSR_FacturacionElectronica, IZSR_Financiar, IZSR_FormasDePago,
          IZSR_Generales, IZSR_GestionBaseDeDatos, IZSR_HistoriaClinica, IZSR_IFRS, IZSR_ImportarDatos,
          IZSR_Impuestos, IZSR_InteligenciaArtificial, IZSR_InterfacesLlaves, IZSR_InterfazPOS,
          IZSR_InventarioColoresYTallas, IZSR_Inventarios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2,
          IZSR_InventariosExistencias, IZSR_InventariosListas, IZSR_Inventarios_Balanzas,
          IZSR_ListasDePrecio, IZSR_Lotes, IZSR_MaximosYMinimos, IZSR_MediosMagneticos, IZSR_Menu,
          IZSR_Monedas, IZSR_Nomina, IZSR_Paises, IZSR_Parametros, IZSR_ParametrosRecursos,
          IZSR_PermisosInterfacesUsuarios, IZSR_PlantillasDocumentos, IZSR_PreciosPersonalizados,
          IZSR_Prefijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_Productos,
          IZSR_PropiedadHorizonta, IZSR_Prospectos, IZSR_RIPS, IZSR_Servicios, IZSR_Sucursales,
          IZSR_Synchronization, IZSR_Tareas, IZSR_Tickets, IZSR_Treeview, IZSR_Unidades, IZSR_UnidadesTipos,
          IZSR_Usuarios, IZSR_Utilidades, IZSR_VCrucesTodosDocs, IZSR_Web
    {
        /// <summary>
        /// Answers the CORS preflight (OPTIONS) of any path; the headers are set by the host.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "OPTIONS", UriTemplate = "*")]
        void HandleOptionsRequest();
    }

}
