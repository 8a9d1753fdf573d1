/*
 * Publishes REST operations for Parametros_Recursos and for the _DocRecursos entities of several
 * areas. Each area has two write families. The first is a SaveChanges trio: three operations share
 * one path, are told apart only by POST, PUT or DELETE, and take a _NoRef object. The second is an
 * Add/Delete/Update trio on three separate POST paths that takes the full entity and returns
 * nothing. Queries are GETs that read their arguments from the query string. The interface is
 * partial, so more operations of the same contract can be declared in other declarations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ParametrosRecursos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ParametrosRecursos
    {
        /// <summary>
        /// ids arrives as one query-string value, and how it is split into identifiers is left to
        /// the implementation. It shares its reply type with ParametrosRecursosGet but is published
        /// at its own path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosDisenadorGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosDisenadorGet(string ids);

        /// <summary>
        /// idInterfaz must parse as an int from the query string, or the request fails before the
        /// method runs. The empty-string default of idvalorcad is a C# optional value and reaches
        /// only direct callers of the interface, because HTTP callers are bound from the URI.
        /// Unlike the other queries here, it returns Parametros_RecursosUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TablaRecursosGet?idValor={idValor}&idInterfaz={idInterfaz}&idvalorcad={idvalorcad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Parametros_RecursosUI> TablaRecursosGet(string idValor, int idInterfaz, string idvalorcad="");

        /// <summary>
        /// The three ContratosParametrosRecursosSaveChanges operations share this path. WCF
        /// dispatches on path plus verb, so POST reaches _CREATE, PUT reaches _UPDATE and DELETE
        /// reaches _DELETE. Changing one UriTemplate alone moves that operation away from its
        /// siblings. Bare means the JSON body is the Nomina_Contratos_DocRecursos_NoRef itself,
        /// with no wrapper object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContratosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContratosParametrosRecursosSaveChanges_CREATE(Nomina_Contratos_DocRecursos_NoRef para);

        /// <summary>
        /// Takes the same _NoRef body as the POST form; only the PUT verb selects this operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ContratosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContratosParametrosRecursosSaveChanges_UPDATE(Nomina_Contratos_DocRecursos_NoRef para);

        /// <summary>
        /// This DELETE takes its row from the JSON body; the URI carries no identifier.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ContratosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContratosParametrosRecursosSaveChanges_DELETE(Nomina_Contratos_DocRecursos_NoRef para);

        /// <summary>
        /// Uses the same verb-per-operation layout as the contract trio, here for
        /// Clientes_DocRecursos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursosSaveChanges_CREATE(Clientes_DocRecursos_NoRef para);

        /// <summary>
        /// PUT on the shared Clientes path selects this update form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursosSaveChanges_UPDATE(Clientes_DocRecursos_NoRef para);

        /// <summary>
        /// DELETE on the shared Clientes path takes the row as a JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursosSaveChanges_DELETE(Clientes_DocRecursos_NoRef para);

        /// <summary>
        /// The 2 in the path keeps this trio apart from ClientesParametrosRecursosSaveChanges. The
        /// two client trios take different entity types and never share a route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesParametrosRecursos2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursos2SaveChanges_CREATE(Clientes_Prospectos_DocRecursos2_NoRef para);

        /// <summary>
        /// PUT form of the Clientes_Prospectos_DocRecursos2_NoRef trio.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesParametrosRecursos2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursos2SaveChanges_UPDATE(Clientes_Prospectos_DocRecursos2_NoRef para);

        /// <summary>
        /// DELETE form; like its siblings, it reads the row from the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesParametrosRecursos2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursos2SaveChanges_DELETE(Clientes_Prospectos_DocRecursos2_NoRef para);

        /// <summary>
        /// Inventarios trio on a single path, distinguished only by verb and replying with a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool InventariosParametrosRecursosSaveChanges_CREATE(Inventarios_DocRecursos_NoRef para);

        /// <summary>
        /// PUT form for Inventarios_DocRecursos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool InventariosParametrosRecursosSaveChanges_UPDATE(Inventarios_DocRecursos_NoRef para);

        /// <summary>
        /// DELETE form for Inventarios_DocRecursos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool InventariosParametrosRecursosSaveChanges_DELETE(Inventarios_DocRecursos_NoRef para);

        /// <summary>
        /// Empresas trio; the POST body is an Empresas_DocRecursos_NoRef, sent bare.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EmpresasParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EmpresasParametrosRecursosSaveChanges_CREATE(Empresas_DocRecursos_NoRef para);

        /// <summary>
        /// PUT form for Empresas_DocRecursos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EmpresasParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EmpresasParametrosRecursosSaveChanges_UPDATE(Empresas_DocRecursos_NoRef para);

        /// <summary>
        /// DELETE form for Empresas_DocRecursos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EmpresasParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EmpresasParametrosRecursosSaveChanges_DELETE(Empresas_DocRecursos_NoRef para);

        /// <summary>
        /// Reparacion_Automotores trio, with the path built from the entity prefix like the other
        /// trios.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Reparacion_AutomotoresParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Reparacion_AutomotoresParametrosRecursosSaveChanges_CREATE(Reparacion_Automotores_DocRecursos_NoRef para);

        /// <summary>
        /// PUT form for Reparacion_Automotores_DocRecursos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Reparacion_AutomotoresParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Reparacion_AutomotoresParametrosRecursosSaveChanges_UPDATE(Reparacion_Automotores_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Reparacion_AutomotoresParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Reparacion_AutomotoresParametrosRecursosSaveChanges_DELETE(Lansazo.DataAccess.Reparacion_Automotores_DocRecursos_NoRef para);

        /// <summary>
        /// Encabezados trio; all three forms name their parameter type with its full namespace.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosParametrosRecursosSaveChanges_CREATE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para);

        /// <summary>
        /// PUT form for Encabezados_DocRecursos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosParametrosRecursosSaveChanges_UPDATE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para);

        /// <summary>
        /// DELETE form for Encabezados_DocRecursos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosParametrosRecursosSaveChanges_DELETE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para);

        /// <summary>
        /// idRecurso must parse as an int. Unlike the SaveChanges trios, this operation is a GET
        /// with the key in the query string, and its bool reply comes from the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosDelete?idRecurso={idRecurso}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ParametrosRecursosDelete(int idRecurso);

        /// <summary>
        /// Only this trio in the contract answers with ModificacionUI_V2 instead of bool, so
        /// clients of DocElectronicos read an object reply from all three verbs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DocElectronicosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_CREATE(DocElectronicos_DocRecursos_NoRef para);

        /// <summary>
        /// PUT form, which also replies with ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "DocElectronicosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_UPDATE(DocElectronicos_DocRecursos_NoRef para);

        /// <summary>
        /// DELETE form, which also replies with ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DocElectronicosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_DELETE(DocElectronicos_DocRecursos_NoRef para);

        /// <summary>
        /// The Add/Delete/Update family takes the full Nomina_Contratos_DocRecursos entity rather
        /// than its _NoRef form, so the JSON body must match that entity's serialized shape. Each
        /// action has its own POST path instead of sharing one path across verbs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Nomina_Contratos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec);

        /// <summary>
        /// Deletion here is a POST to its own path, not an HTTP DELETE; with a void result, the
        /// reply carries no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Nomina_Contratos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec);

        /// <summary>
        /// Update by POST with no return value, so a caller learns of failure only from an HTTP
        /// error.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Nomina_Contratos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec);

        /// <summary>
        /// Add path for the full Clientes_DocRecursos entity, parallel to the _NoRef SaveChanges
        /// trio for the same area.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Clientes_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec);

        /// <summary>
        /// Delete path for Clientes_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Clientes_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec);

        /// <summary>
        /// Update path for Clientes_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Clientes_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec);

        /// <summary>
        /// Add path for Clientes_Prospectos_DocRecursos2; the parameter has the same name as its
        /// type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Clientes_Prospectos_DocRecursos2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2);

        /// <summary>
        /// Delete path for Clientes_Prospectos_DocRecursos2, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Clientes_Prospectos_DocRecursos2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2);

        /// <summary>
        /// Update path for Clientes_Prospectos_DocRecursos2, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Clientes_Prospectos_DocRecursos2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2);

        /// <summary>
        /// Add path for the full Inventarios_DocRecursos entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Inventarios_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec);

        /// <summary>
        /// Delete path for Inventarios_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Inventarios_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec);

        /// <summary>
        /// Update path for Inventarios_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Inventarios_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec);

        /// <summary>
        /// Add path for the full Empresas_DocRecursos entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Empresas_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec);

        /// <summary>
        /// Delete path for Empresas_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Empresas_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec);

        /// <summary>
        /// Update path for Empresas_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Empresas_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec);

        /// <summary>
        /// Add path for the full Reparacion_Automotores_DocRecursos entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Reparacion_Automotores_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec);

        /// <summary>
        /// Delete path for Reparacion_Automotores_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Reparacion_Automotores_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec);

        /// <summary>
        /// Update path for Reparacion_Automotores_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Reparacion_Automotores_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec);

        /// <summary>
        /// Add path for the full Encabezados_DocRecursos entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Encabezados_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec);

        /// <summary>
        /// Delete path for Encabezados_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Encabezados_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec);

        /// <summary>
        /// Update path for Encabezados_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Encabezados_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec);

        /// <summary>
        /// Add path for the full DocElectronicos_DocRecursos entity. Unlike this area's SaveChanges
        /// trio, it returns nothing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_DocElectronicos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec);

        /// <summary>
        /// Delete path for DocElectronicos_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_DocElectronicos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec);

        /// <summary>
        /// Update path for DocElectronicos_DocRecursos, reached by POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_DocElectronicos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec);

        /// <summary>
        /// The body is a bare JSON array of FileVersion, and the reply is another such array; which
        /// entries come back is decided by the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetModifiedWinService", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        List<FileVersion> GetModifiedWinService(List<FileVersion> ld);

        /// <summary>
        /// Takes no arguments and replies with one JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ParametrosRecursosMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosFind?todos={todos}&idRecurso={idRecurso}&idTipo={idTipo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosFind(bool todos, string idRecurso, string idTipo, string descripcion);

        /// <summary>
        /// Uses the same ids convention and reply type as ParametrosRecursosDisenadorGet, at a
        /// separate path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosGet(string ids);

    }
}
