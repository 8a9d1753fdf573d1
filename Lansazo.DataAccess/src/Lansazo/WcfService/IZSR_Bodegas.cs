/*
 * Declares the Bodegas REST endpoints as one WCF contract that LansazoServiceRest implements, so
 * each method binds one HTTP verb and URI to one implementation method. The find, get, duplicate,
 * maximum and combo operations take their inputs from the query string only. The three SaveChanges
 * forms share a single URI and are told apart only by the verb. Every response is the return value
 * serialized as JSON with no wrapper, because WrappedRequest wraps only the request side.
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
    /// REST contract of Bodegas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Bodegas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasFind?todos={todos}&encargado={encargado}&descripcion={descripcion}&abreviatura={abreviatura}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Bodegas_NoRef> BodegasFind(bool todos, string encargado, string descripcion, string abreviatura);

        /// <summary>
        /// ids arrives as one raw string; the contract sets no separator or format, so how it is
        /// split is up to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Bodegas_NoRef> BodegasGet(string ids);

        /// <summary>
        /// CREATE, UPDATE and DELETE all target BodegasSaveChanges and WCF dispatches on the verb,
        /// so editing one UriTemplate without the other two splits the forms onto different URIs.
        /// With Bare style the JSON body is the bodega object itself, not an object holding a
        /// bodega member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BodegasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BodegasSaveChanges_CREATE(Inventarios_Bodegas_NoRef bodega);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "BodegasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BodegasSaveChanges_UPDATE(Inventarios_Bodegas_NoRef bodega);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "BodegasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BodegasSaveChanges_DELETE(Inventarios_Bodegas_NoRef bodega);

        /// <summary>
        /// IdBod must convert to int: a value such as abc fails before the implementation is
        /// reached, while an absent IdBod binds as 0. The bool reply is written as a bare JSON true
        /// or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasDuplicada?IdBod={IdBod}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool BodegasDuplicada(int IdBod);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> BodegasFillsCombos();

        /// <summary>
        /// The int reply is written as a bare JSON number, not wrapped in a named member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int BodegasMaxima();

        /// <summary>
        /// Unlike BodegasFillsCombos, this route carries an ids string in the query, passed through
        /// unparsed like the one in BodegasGet.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasFillsCombosById?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> BodegasFillsCombosById(string ids);

    }
}
