/*
 * Maps each Tareas, Citas and Calendarios operation to an HTTP verb and URI template, which WCF's
 * web binding uses to dispatch a request. The verb and path pick the operation, query variables
 * bind to same-named parameters and are converted to their declared types, and a JSON body fills
 * the one object parameter. Three SaveChanges templates are each shared by POST, PUT and DELETE
 * across the parts of this interface. Any new operation on one of those paths must use a verb not
 * yet taken there.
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
    /// REST contract of Tareas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Tareas
    {
        /// <summary>
        /// idclientes and idInventarios are taken as raw strings; how they are split, if at all, is
        /// up to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SesionesSaldosGet?idclientes={idclientes}&idInventarios={idInventarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI> SesionesSaldosGet(string idclientes, string idInventarios);

        /// <summary>
        /// Unlike the call above, idcliente is a single int, so a non-numeric value fails
        /// conversion before the operation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SesionesSaldosFillCombosByCli?idcliente={idcliente}&idInventarios={idInventarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> SesionesSaldosFillCombosByCli(int idcliente, string idInventarios);

        /// <summary>
        /// Same query shape as SesionesSaldosGet, but it returns EntidadBaseUI items instead of
        /// CombosUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SesionesSaldosFillCombos?idclientes={idclientes}&idInventarios={idInventarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> SesionesSaldosFillCombos(string idclientes, string idInventarios);

        /// <summary>
        /// With Bare style the request body is the Citas_Clientes_NoRef object itself. On this one
        /// path, POST is create, PUT is update and DELETE is delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_CREATE(Citas_Clientes_NoRef cli);

        /// <summary>
        /// The verb alone distinguishes this from the create and delete forms; a client sending
        /// POST reaches create instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_UPDATE(Citas_Clientes_NoRef cli);

        /// <summary>
        /// DELETE carries the whole object as a JSON body rather than an id in the URI, so clients
        /// must send a body with this verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_DELETE(Citas_Clientes_NoRef cli);

        /// <summary>
        /// idCliente and idEjecutor are strings, not ints, so values that are not numbers still
        /// reach the implementation rather than failing conversion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetTareasCitas?idCliente={idCliente}&idEjecutor={idEjecutor}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetTareasCitas_Result_NoRef> GetTareasCitas(string idCliente, string idEjecutor);

        /// <summary>
        /// Pairs with the create and update forms of UsuariosTareasSaveChanges in the other part of
        /// this interface, and returns an int like them.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "UsuariosTareasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int UsuariosTareasSaveChanges_DELETE(DataAccess.Usuarios_Tareas_NoRef tareas);

        /// <summary>
        /// POST on UsuariosTareasSaveChanges is already taken by the create form, so this save uses
        /// its own path with the _Tareas suffix.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UsuariosTareasSaveChanges_Tareas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int UsuariosTareasSaveChanges(DataAccess.Usuarios_Tareas_NoRef tareas);

        /// <summary>
        /// WrappedRequest with two body parameters means the JSON body must be an object whose
        /// members are named ListTareas and esDelTareas.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UsuariosTareasSaveChangesByList", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<int, int, string>> UsuariosTareasSaveChangesByList(List<DataAccess.Usuarios_Tareas_NoRef> ListTareas, bool esDelTareas);

        /// <summary>
        /// Takes a single task as a bare JSON body, the same shape the SaveChanges forms accept.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "TareasActualizarbyRol", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int TareasActualizarbyRol(DataAccess.Usuarios_Tareas_NoRef tarea);

        /// <summary>
        /// Both ids are strings taken from the query string, and the bool result is returned as a
        /// bare JSON value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosTareasMaximoDeleteALL?idgenerico={idgenerico}&idTarea={idTarea}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UsuariosTareasMaximoDeleteALL(string idgenerico, string idTarea);

        /// <summary>
        /// Returns nothing, so the response carries no JSON body. cod must convert to int, while
        /// Tipo is passed as sent.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "RecordatorioActualizarTarea?cod={cod}&Tipo={Tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void RecordatorioActualizarTarea(int cod, string Tipo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "RecordatorioValidarExistencia?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.Usuarios_Tareas_NoRef> RecordatorioValidarExistencia(int id);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasConsultarClientes?tipo={tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI> CitasConsultarClientes(int tipo);

        /// <summary>
        /// Takes no arguments, so the template has no query part.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasConsultaDeAgenda", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.Usuarios_Tareas_NoRef> CitasConsultaDeAgenda();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasIdClienteIdEjecutor?idtarea={idtarea}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        CitasClienteEjecutorUI CitasIdClienteIdEjecutor(int idtarea);

        /// <summary>
        /// POST with a bare body: the request JSON is one Calendarios_Turnos_NoRef, and the int
        /// result comes back as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CalendariosSavechanged", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int CalendariosSavechanged(DataAccess.Calendarios_Turnos_NoRef turno);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalendarioTurnosGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.Calendarios_Turnos_NoRef> CalendarioTurnosGet();

        /// <summary>
        /// Parameterless lookups such as this one and CalendariosTipoGet differ only in path, and
        /// both return the EntidadBaseUI shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalendariosDiasGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.EntidadBaseUI> CalendariosDiasGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalendariosTipoGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.EntidadBaseUI> CalendariosTipoGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasEstadoFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.CombosUI> CitasEstadoFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasConsultarCita?IdCita={IdCita}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        DataAccess.Usuarios_Tareas CitasConsultarCita(int IdCita);

        /// <summary>
        /// All five values come from the query string and must convert to their types. The two
        /// dates must therefore be written in a form WCF's query string conversion accepts. The
        /// string result is returned as a JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalendariosValidarHorario?fechaini={fechaini}&fechafin={fechafin}&idejecutor={idejecutor}&dia={dia}&IdCita={IdCita}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string CalendariosValidarHorario(DateTime fechaini, DateTime fechafin, int idejecutor, int dia, int IdCita);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasFechasFestivas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.Calendarios_Festivos_NoRef> CitasFechasFestivas();

        /// <summary>
        /// Create, update and delete of Citas_Estados share this path and differ only by verb. Each
        /// returns an EntidadBaseUI rather than a bool or a count.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CitasEstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CitasEstadosSaveChanges_CREATE(Citas_Estados_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CitasEstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CitasEstadosSaveChanges_UPDATE(Citas_Estados_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CitasEstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CitasEstadosSaveChanges_DELETE(Citas_Estados_NoRef estado);

        /// <summary>
        /// IdEst must convert to int, and the bool answer is a bare JSON value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasEstadoDuplicado?IdEst={IdEst}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CitasEstadoDuplicado(int IdEst);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasEstadosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CitasEstadosMaxima();

        /// <summary>
        /// The IEnumerable result is written as a JSON array; ids is a raw string, as in the other
        /// multi-id queries.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasEstadosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Citas_Estados_NoRef> CitasEstadosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasEstadosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Citas_Estados_NoRef> CitasEstadosFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// This update is a GET whose data, Clientes, travels in the query string as one string
        /// next to the int IdTarea.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasClientesUpdate?IdTarea={IdTarea}&Clientes={Clientes}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CitasClientesUpdate(int IdTarea, string Clientes);

        /// <summary>
        /// Returns the clients as EntidadBaseUI items, serialized as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CitasClientesSelect?idTarea={idTarea}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CitasClientesSelect(int idTarea);

    }
}
