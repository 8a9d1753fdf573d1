/*
 * Publishes the ClientesAgrup3 operations to JSON clients through WCF's web programming model: one
 * read by keys, a create/update/delete trio, a duplicate check, a maximum, a filtered search and a
 * combo fill. The three save operations share one URI template, so WCF tells them apart only by
 * HTTP verb, and all three must keep the same template to stay reachable as a set.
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
    /// REST contract of ClientesAgrup3: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface IZSR_ClientesAgrup3
    {
        /// <summary>
        /// The template binds ids as a single string, so a caller wanting several keys must pack
        /// them into that one value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup3Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Clientes_Agrup3_NoRef> ClientesAgrup3Get(string ids);

        /// <summary>
        /// Bare body style means the request JSON is the Clientes_Agrup3_NoRef object itself, not
        /// an object wrapping it under the parameter name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesAgrup3SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup3SaveChanges_CREATE(Lansazo.DataAccess.Clientes_Agrup3_NoRef ClienteAgrup3);

        /// <summary>
        /// Same URI and body shape as the POST form; only the PUT verb routes the call here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesAgrup3SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup3SaveChanges_UPDATE(Lansazo.DataAccess.Clientes_Agrup3_NoRef ClienteAgrup3);

        /// <summary>
        /// The record to delete travels in the request body, as with the create and update forms.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesAgrup3SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup3SaveChanges_DELETE(Lansazo.DataAccess.Clientes_Agrup3_NoRef ClienteAgrup3);

        /// <summary>
        /// WCF converts CliAgrup3 from query text to int, so a non-numeric value fails before the
        /// operation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup3Duplicada?CliAgrup3={CliAgrup3}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesAgrup3Duplicada(int CliAgrup3);

        /// <summary>
        /// Takes no arguments and returns a bare int as the JSON response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup3Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesAgrup3Maxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup3Find?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Agrup3_NoRef> ClientesAgrup3Find(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Returns the shared EntidadBaseUI type that the other areas' FillsCombos operations also
        /// return.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup3FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesAgrup3FillsCombos();
    }
}
