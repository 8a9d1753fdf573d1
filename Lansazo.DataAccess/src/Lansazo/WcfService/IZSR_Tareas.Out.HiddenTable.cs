/*
 * Declares the user-task operations of the Tareas REST contract and one alert update. Because this
 * is part of the same partial interface, these routes share a single verb and template table with
 * IZSR_Tareas.cs. The DELETE form there completes the create and update pair defined here on
 * UsuariosTareasSaveChanges.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_Tareas
    {
        /// <summary>
        /// CurrentUser is read from the query string and must convert to int. WrappedRequest wraps
        /// only the request, so the bool result is written as a bare JSON value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UpdateAlertResolFactuPorNumeracion?CurrentUser={CurrentUser}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UpdateAlertResolFactuPorNumeracion(int CurrentUser);

        /// <summary>
        /// The C# default of idT only serves callers of the interface itself; over HTTP its value
        /// is whatever the query string holds.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosTareasGet?idU={idU}&idT={idT}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<TareasUsuario_Result_NoRef> UsuariosTareasGet(int idU, string idT = null);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "RecordatorioTareasUsuario?idU={idU}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Usuarios_Tareas RecordatorioTareasUsuario(int idU);

        /// <summary>
        /// Both arguments arrive as raw strings and are passed on unparsed; any list format inside
        /// idGenerico or tipos is left to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TareasByTiposGet?idGenerico={idGenerico}&tipos={tipos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Usuarios_Tareas_NoRef> TareasByTiposGet(string idGenerico, string tipos);

        /// <summary>
        /// With Bare style the JSON body is the Usuarios_Tareas_NoRef itself, with no wrapper. POST
        /// on this template selects create, and PUT selects the update below.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UsuariosTareasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int UsuariosTareasSaveChanges_CREATE(Usuarios_Tareas_NoRef tareas);

        /// <summary>
        /// Shares its template with the create above and the DELETE form in IZSR_Tareas.cs; only
        /// the HTTP method tells the three apart.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UsuariosTareasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int UsuariosTareasSaveChanges_UPDATE(Usuarios_Tareas_NoRef tareas);
    }
}
