/*
 * Declares the InventariosTallas operations. There are lookups by an ids string or by filters, a
 * duplicate check on a code, two combo feeds, an update keyed by idInven, and a SaveChanges trio
 * on one path. The three SaveChanges operations share the InventariosTallasSaveChanges template,
 * so WCF picks among them by HTTP verb alone. Each of the three returns a ModificacionUI_V2 rather
 * than the entity it received.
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
    /// REST contract of InventarioColoresYTallas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_InventarioColoresYTallas
    {
        /// <summary>
        /// ids arrives as one URL-decoded string and reaches the implementation unparsed, which
        /// decides how several ids are packed into it. A caller must URL-encode any reserved
        /// characters in it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Colores_Tallas_NoRef> InventariosTallasGet(string ids);

        /// <summary>
        /// POST, PUT and DELETE on this path are three distinct operations. With Bare body style
        /// the whole JSON body is the talla object itself, not an object with a member named talla.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosTallasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosTallasSaveChanges_CREATE(Inventarios_Colores_Tallas_NoRef talla);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosTallasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosTallasSaveChanges_UPDATE(Inventarios_Colores_Tallas_NoRef talla);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosTallasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosTallasSaveChanges_DELETE(Inventarios_Colores_Tallas_NoRef talla);

        /// <summary>
        /// codTal must be URL-encoded by the caller, because a code containing &amp; or # would
        /// otherwise cut the query string short.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasDuplicada?codTal={codTal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosTallasDuplicada(string codTal);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Colores_Tallas_NoRef> InventariosTallasFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosTallasFillsCombos();

        /// <summary>
        /// idcliente is converted to an int before dispatch. A URL that leaves it out binds it as
        /// 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasSelect?idcliente={idcliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosTallasSelect(int idcliente);

        /// <summary>
        /// Both idInven and tallas travel in the URL of a GET. So tallas needs URL encoding, and
        /// its length is bounded by what the server accepts for a URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTiposUpdate?idInven={idInven}&tallas={tallas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosTiposUpdate(int idInven, string tallas);

    }
}
