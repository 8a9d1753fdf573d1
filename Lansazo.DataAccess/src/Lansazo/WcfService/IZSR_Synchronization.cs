/*
 * Declares the synchronization contract: server, state, table, parameter and range records, plus
 * connection, identity-range and log operations. The Sync_ prefixed members all POST one entity as
 * the bare JSON body, including the Mostrar lookups, and most of them return an entity of the same
 * type. The SaveChanges groups instead share one path per entity and are split by POST, PUT and
 * DELETE. Range and identity operations take a connection string, table name and key column as
 * query values. As a partial interface, every member here joins the rest of IZSR_Synchronization
 * under the contract name set by this part's ServiceContract attribute.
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
    /// REST contract of Synchronization: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Synchronization
    {
        /// <summary>
        /// Each Sync_Agregar, Sync_Modificar, Sync_Mostrar and Sync_MostrarById method for a given
        /// entity takes that entity as its bare JSON body and returns the same type, so a caller
        /// reads the returned object rather than its own copy.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncServidor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidor_NoRef Sync_AgregarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        /// <summary>
        /// Modify variant for servers. It is a POST with its own path, unlike the PUT used by
        /// SyncServidorSaveChanges_UPDATE further down.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncServidor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidor_NoRef Sync_ModificarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        /// <summary>
        /// Returns void, so a successful call yields an empty response body. The caller sees
        /// success only through the HTTP status.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncServidor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        /// <summary>
        /// A lookup that still uses POST, because the search input is a whole SyncServidor_NoRef
        /// sent as the JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncServidor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidor_NoRef Sync_MostrarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        /// <summary>
        /// Separate path from Sync_MostrarSyncServidor, although it takes and returns the same
        /// entity type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncServidorById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidor_NoRef Sync_MostrarSyncServidorById(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        /// <summary>
        /// Start of the same five-operation Sync_ group (Agregar, Modificar, Eliminar, Mostrar,
        /// MostrarById), this time for SyncEstado_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncEstado", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncEstado_NoRef Sync_AgregarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        /// <summary>
        /// Modify for states. It is a POST on its own path and returns the entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncEstado", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncEstado_NoRef Sync_ModificarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        /// <summary>
        /// Void delete. The response body is empty on success.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncEstado", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        /// <summary>
        /// POST lookup that takes the whole state entity as its body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncEstado", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncEstado_NoRef Sync_MostrarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        /// <summary>
        /// By-id lookup for states, also sent as a POST with a full entity body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncEstadoById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncEstado_NoRef Sync_MostrarSyncEstadoById(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        /// <summary>
        /// Start of the same five-operation Sync_ group, this time for SyncTablas_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncTablas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncTablas_NoRef Sync_AgregarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        /// <summary>
        /// Modify for tables. It is a POST on its own path, distinct from the PUT on
        /// SyncTablasSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncTablas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncTablas_NoRef Sync_ModificarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        /// <summary>
        /// Void delete for tables. The response body is empty on success.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncTablas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        /// <summary>
        /// POST lookup that takes the whole table entity as its body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncTablas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncTablas_NoRef Sync_MostrarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        /// <summary>
        /// By-id lookup for tables, also sent as a POST with a full entity body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncTablasById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncTablas_NoRef Sync_MostrarSyncTablasById(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        /// <summary>
        /// Start of the same five-operation Sync_ group, this time for SyncParametros_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncParametros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncParametros_NoRef Sync_AgregarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        /// <summary>
        /// Modify for a single parameter. By contrast, SyncParametrosSaveChanges_UPDATE takes a
        /// list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncParametros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncParametros_NoRef Sync_ModificarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        /// <summary>
        /// Void delete for parameters. The response body is empty on success.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncParametros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        /// <summary>
        /// POST lookup that takes the whole parameter entity as its body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncParametros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncParametros_NoRef Sync_MostrarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        /// <summary>
        /// By-id lookup for parameters, also sent as a POST with a full entity body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncParametrosById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncParametros_NoRef Sync_MostrarSyncParametrosById(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        /// <summary>
        /// Start of the last five-operation Sync_ group, for SyncServidoresRangos_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncServidoresRangos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_AgregarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        /// <summary>
        /// Modify for ranges. It is a POST on its own path and returns the entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncServidoresRangos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_ModificarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        /// <summary>
        /// Void delete for ranges. The response body is empty on success.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncServidoresRangos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        /// <summary>
        /// POST lookup that takes the whole range entity as its body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncServidoresRangos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        /// <summary>
        /// By-id lookup for ranges, also sent as a POST with a full entity body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncServidoresRangosById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangosById(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        /// <summary>
        /// ConSincro's = false default only applies to C# callers compiled against this interface.
        /// Over HTTP the value comes from the query string and must convert to bool. ids is passed
        /// as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncTablasGet?ids={ids}&ConSincro={ConSincro}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncTablas_NoRef> SyncTablasGet(string ids, bool ConSincro = false);

        /// <summary>
        /// Argument-free GET that returns every table as a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncTablasGetAll", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncTablas_NoRef> SyncTablasGetAll();

        /// <summary>
        /// POST, PUT and DELETE share the SyncTablasSaveChanges path and are told apart only by
        /// verb. For example, a PUT with a JSON table body reaches _UPDATE. All three return an
        /// EntidadBaseUI instead of the table.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SyncTablasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncTablasSaveChanges_CREATE(SyncTablas_NoRef Tabla);

        /// <summary>
        /// PUT variant on the shared table path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "SyncTablasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncTablasSaveChanges_UPDATE(SyncTablas_NoRef Tabla);

        /// <summary>
        /// DELETE variant on the shared table path. It carries the whole table as its JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "SyncTablasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncTablasSaveChanges_DELETE(SyncTablas_NoRef Tabla);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncTablasFind?todos={todos}&Id={Id}&Nombre={Nombre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncTablas_NoRef> SyncTablasFind(bool todos, string Id, string Nombre);

        /// <summary>
        /// IdTab must convert to int. The answer is a bare JSON boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncTablaDuplicado?IdTab={IdTab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SyncTablaDuplicado(int IdTab);

        /// <summary>
        /// Argument-free GET returning one int as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncTablaMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int SyncTablaMaximo();

        /// <summary>
        /// esRango must convert to bool. It chooses which table list is returned for the combo.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncTablasFillsCombos?esRango={esRango}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SyncTablasFillsCombos(bool esRango);

        /// <summary>
        /// Unlike the single-entity SaveChanges groups, the three verbs on
        /// SyncParametrosSaveChanges take a JSON array of parameters as the body and return a bool
        /// rather than an entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SyncParametrosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool SyncParametrosSaveChanges_CREATE(List<SyncParametros_NoRef> parametros);

        /// <summary>
        /// PUT variant on the shared parameters path. The body is a list of parameters.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "SyncParametrosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool SyncParametrosSaveChanges_UPDATE(List<SyncParametros_NoRef> parametros);

        /// <summary>
        /// DELETE variant on the shared parameters path. The body is a list of parameters.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "SyncParametrosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool SyncParametrosSaveChanges_DELETE(List<SyncParametros_NoRef> parametros);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncParametrosFind?todos={todos}&codigo={codigo}&esActivo={esActivo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<SyncParametros_NoRef> SyncParametrosFind(bool todos, string codigo, string esActivo);

        /// <summary>
        /// codigo must convert to int. defaultValue is text, and the result is returned as a JSON
        /// string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncParametrosFindOrDefault?codigo={codigo}&defaultValue={defaultValue}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SyncParametrosFindOrDefault(int codigo, string defaultValue);

        /// <summary>
        /// ids is one string query value carrying the requested range ids.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncServidoresRangos_NoRef> SyncServidoresRangosGet(string ids);

        /// <summary>
        /// ids is one string query value carrying the requested server ids.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncServidor_NoRef> SyncServidorGet(string ids);

        /// <summary>
        /// Argument-free GET that returns every server as a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorGetAll", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncServidor_NoRef> SyncServidorGetAll();

        /// <summary>
        /// POST, PUT and DELETE share the SyncServidorSaveChanges path and are told apart only by
        /// verb. The server is always the bare JSON body, and the result is an EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SyncServidorSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidorSaveChanges_CREATE(SyncServidor_NoRef servidor);

        /// <summary>
        /// PUT variant on the shared server path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "SyncServidorSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidorSaveChanges_UPDATE(SyncServidor_NoRef servidor);

        /// <summary>
        /// DELETE variant on the shared server path. It carries the whole server as its JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "SyncServidorSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidorSaveChanges_DELETE(SyncServidor_NoRef servidor);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorFind?todos={todos}&IdServidor={IdServidor}&Servidor_Nombre={Servidor_Nombre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncServidor_NoRef> SyncServidorFind(bool todos, string IdServidor, string Servidor_Nombre);

        /// <summary>
        /// IdServ must convert to int. The result is a bare JSON boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorDuplicado?IdServ={IdServ}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SyncServidorDuplicado(int IdServ);

        /// <summary>
        /// Argument-free GET returning one int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int SyncServidorMaximo();

        /// <summary>
        /// Argument-free GET that returns the combo list of principal servers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorPrincipalFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SyncServidorPrincipalFillsCombos();

        /// <summary>
        /// IdServ must convert to int. It selects the server whose database list is returned.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorDatabasesFillsCombos?IdServ={IdServ}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SyncServidorDatabasesFillsCombos(int IdServ);

        /// <summary>
        /// Although named like a combo filler, this returns a single EntidadBaseUI rather than a
        /// list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PuedeSyncServidorFillsCombos?IdServ={IdServ}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI PuedeSyncServidorFillsCombos(int IdServ);

        /// <summary>
        /// Both arguments come from the query string. idRemoteServer must convert to int and
        /// esInterno to bool. The outcome comes back in a TestConnectionUI object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TestConnection?idRemoteServer={idRemoteServer}&esInterno={esInterno}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        TestConnectionUI TestConnection(int idRemoteServer, bool esInterno);

        /// <summary>
        /// All five connection parts are query values. EsWindows must convert to bool, and the
        /// other four are passed as text. The built connection string is returned as a JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetConnectionString?EsWindows={EsWindows}&uttxtURL={uttxtURL}&uctxtDatabase={uctxtDatabase}&uttxtUname={uttxtUname}&uctxtPass={uctxtPass}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetConnectionString(bool EsWindows, string uttxtURL, string uctxtDatabase, string uttxtUname, string uctxtPass);

        /// <summary>
        /// id is a single int, yet the result is a sequence.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncEstadoGet?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncEstado_NoRef> SyncEstadoGet(int id);

        /// <summary>
        /// Argument-free GET that returns every state.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncEstadoGetAll", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncEstado_NoRef> SyncEstadoGetAll();

        /// <summary>
        /// POST, PUT and DELETE share the SyncEstadoSaveChanges path and are told apart only by
        /// verb. Each takes one state as the JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SyncEstadoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncEstadoSaveChanges_CREATE(SyncEstado_NoRef estado);

        /// <summary>
        /// PUT variant on the shared state path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "SyncEstadoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncEstadoSaveChanges_UPDATE(SyncEstado_NoRef estado);

        /// <summary>
        /// DELETE variant on the shared state path. It carries the whole state as its JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "SyncEstadoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncEstadoSaveChanges_DELETE(SyncEstado_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncEstadoFind?todos={todos}&IdSync={IdSync}&TablaNombre={TablaNombre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncEstado_NoRef> SyncEstadoFind(bool todos, string IdSync, string TablaNombre);

        /// <summary>
        /// IdEst must convert to int. The answer is a bare JSON boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncEstadoDuplicado?IdEst={IdEst}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SyncEstadoDuplicado(int IdEst);

        /// <summary>
        /// SyncEstadoMaximo and SyncEstadosMaximo further down are two separate operations with
        /// separate paths. A caller must use the exact path of the one it wants.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncEstadoMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int SyncEstadoMaximo();

        /// <summary>
        /// Argument-free GET that returns the state combo list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncEstadoFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SyncEstadoFillsCombos();

        /// <summary>
        /// Named like a list filler but returns a single EntidadBaseUI, selected by IdServPrinc,
        /// whose query value must convert to int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorTablesFills?IdServPrinc={IdServPrinc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI SyncServidorTablesFills(int IdServPrinc);

        /// <summary>
        /// Argument-free GET that returns every server range.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosGetAll", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncServidoresRangos_NoRef> SyncServidoresRangosGetAll();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosFind?todos={todos}&IdServidor={IdServidor}&IdTabla={IdTabla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<SyncServidoresRangos_NoRef> SyncServidoresRangosFind(bool todos, string IdServidor, string IdTabla);

        /// <summary>
        /// POST, PUT and DELETE share the SyncServidoresRangosSaveChanges path and are told apart
        /// only by verb. Each takes one range as the JSON body and returns an EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SyncServidoresRangosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidoresRangosSaveChanges_CREATE(SyncServidoresRangos_NoRef servidoresRangos);

        /// <summary>
        /// PUT variant on the shared range path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "SyncServidoresRangosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidoresRangosSaveChanges_UPDATE(SyncServidoresRangos_NoRef servidoresRangos);

        /// <summary>
        /// DELETE variant on the shared range path. It carries the whole range as its JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "SyncServidoresRangosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidoresRangosSaveChanges_DELETE(SyncServidoresRangos_NoRef servidoresRangos);

        /// <summary>
        /// Argument-free GET returning one int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int SyncServidoresRangosMaximo();

        /// <summary>
        /// IdServRang must convert to int. The result is a bare JSON boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosDuplicado?IdServRang={IdServRang}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SyncServidoresRangosDuplicado(int IdServRang);

        /// <summary>
        /// All three ids are typed int, so each query value must convert to an integer before the
        /// call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosActivo?IdServ={IdServ}&IdTabla={IdTabla}&idRango={idRango}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SyncServidoresRangosActivo(int IdServ, int IdTabla, int idRango);

        /// <summary>
        /// Takes the target connection string, table name and key column as text, and the identity
        /// bounds ident and identSup as ints, all from the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosAplicarRango?connectionString={connectionString}&ident={ident}&NomTabla={NomTabla}&identSup={identSup}&ColKey={ColKey}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI SyncServidoresRangosAplicarRango(String connectionString, int ident, String NomTabla, int identSup, String ColKey);

        /// <summary>
        /// The identSup = 0 default serves only C# callers compiled against this interface. Over
        /// HTTP, identSup comes from the query string like the other four values, and EsIdentMax
        /// must convert to bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosGetIdent?connectionString={connectionString}&NomTabla={NomTabla}&ColKey={ColKey}&EsIdentMax={EsIdentMax}&identSup={identSup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI SyncServidoresRangosGetIdent(String connectionString, String NomTabla, String ColKey, bool EsIdentMax, int identSup = 0);

        /// <summary>
        /// Takes the same five query values as SyncServidoresRangosAplicarRango, in the same order.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosSetIdent?connectionString={connectionString}&ident={ident}&NomTabla={NomTabla}&identSup={identSup}&ColKey={ColKey}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI SyncServidoresRangosSetIdent(String connectionString, int ident, String NomTabla, int identSup, String ColKey);

        /// <summary>
        /// Saves one parameter sent as the bare JSON body. By contrast, SyncParametrosSaveChanges_*
        /// take lists.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SynParametrosSaveIndividualChange", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SynParametrosSaveIndividualChange(SyncParametros_NoRef par);

        /// <summary>
        /// A separate path from SyncEstadoMaximo, although the signature is identical: no arguments
        /// and an int result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncEstadosMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int SyncEstadosMaximo();

        /// <summary>
        /// Argument-free GET whose byte-array result is serialized into the JSON response rather
        /// than streamed as a raw file.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "OpenFileSyncLog", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Byte[] OpenFileSyncLog();
    }
}
