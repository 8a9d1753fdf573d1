/*
 * Publishes the Parametros lookups and edits over REST. Each WebInvoke maps a method to a verb and
 * a path. GET arguments are read from the query string, and object arguments come from the JSON
 * body.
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
    /// REST contract of Parametros: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Parametros
    {
        /// <summary>
        /// The body is a bare JSON array, so several Parametros_NoRef travel in one PUT; this path
        /// has no POST or DELETE form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ParametrosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ParametrosSaveChanges_UPDATE(List<Lansazo.DataAccess.Parametros_NoRef> par);

        /// <summary>
        /// WrappedRequest makes the POST body one JSON object with members named par, grupo and
        /// descripcion, so renaming a parameter renames a member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ParametrosSaveIndividualChange", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ParametrosSaveIndividualChange(Lansazo.DataAccess.Parametros_NoRef par, string grupo = null, string descripcion = null);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosFind?todos={todos}&descripcion={descripcion}&esActivo={esActivo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Parametros_NoRef> ParametrosFind(bool todos, string descripcion, string esActivo);

        /// <summary>
        /// codigo must parse as an int; the reply is one JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosFindOrDefault?codigo={codigo}&defaultValue={defaultValue}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ParametrosFindOrDefault(int codigo, string defaultValue);

        /// <summary>
        /// WCF's JSON serializer writes this Dictionary as an array of Key/Value objects, not as an
        /// object keyed by code.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosFindorDefaultByDocs?Codigos={Codigos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, string> ParametrosFindorDefaultByDocs(string Codigos);

        /// <summary>
        /// The reply has the same Key/Value array shape as ParametrosFindorDefaultByDocs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosFindAll", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, string> ParametrosFindAll();

        /// <summary>
        /// AsyncPattern joins this Begin and the End below into one operation; callback and
        /// asyncStatus are not read from the request.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosFindorDefaultByDocs_Async?Codigos={Codigos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginParametrosFindorDefaultByDocs_Async(string Codigos, AsyncCallback callback, object asyncStatus);

        /// <summary>
        /// Needs no OperationContract: WCF pairs it with the Begin method by name and passes it the
        /// IAsyncResult that Begin returned.
        /// </summary>
        Dictionary<int, string> EndParametrosFindorDefaultByDocs_Async(IAsyncResult result);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosGrupos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<string> ParametrosGrupos();
    }
}
