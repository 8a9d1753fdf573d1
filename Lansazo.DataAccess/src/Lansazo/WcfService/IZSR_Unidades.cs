/*
 * Maps the Unidades endpoints onto HTTP routes. WCF's web dispatcher picks an operation by verb
 * plus UriTemplate, so the three UnidadesSaveChanges operations share one path and differ only in
 * the verb. The query operations take no body, so WrappedRequest has no effect on their input.
 * Every result, here and in the saves, is written unwrapped: a bare number, boolean, object or
 * JSON array, never an object with a Result member.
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
    /// REST contract of Unidades: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Unidades
    {
        /// <summary>
        /// ids passes through as one raw string. The contract fixes no format for it, so any
        /// parsing belongs to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Unidades_NoRef> UnidadesGet(string ids);

        /// <summary>
        /// Bare means the request body is the Inventarios_Unidades_NoRef object itself, not an
        /// object with a unidad member holding it. Bare allows only one body parameter, which is
        /// why each save form takes exactly one.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UnidadesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UnidadesSaveChanges_CREATE(Inventarios_Unidades_NoRef unidad);

        /// <summary>
        /// A PUT to the same UnidadesSaveChanges path lands here. A client that sends the same body
        /// with another verb reaches a different operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UnidadesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UnidadesSaveChanges_UPDATE(Inventarios_Unidades_NoRef unidad);

        /// <summary>
        /// DELETE also carries the whole entity as a JSON body rather than a key in the URI, so the
        /// request must include a body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "UnidadesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UnidadesSaveChanges_DELETE(Inventarios_Unidades_NoRef unidad);

        /// <summary>
        /// The int is written as a bare JSON number, for example 12, not wrapped in an object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int UnidadesMaxima();

        /// <summary>
        /// WCF converts the idUni query value to int before the call, so it must be numeric text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesDuplicada?idUni={idUni}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UnidadesDuplicada(int idUni);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}&tipoUnidad={tipoUnidad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Unidades_NoRef> UnidadesFind(bool todos, string codigo, string descripcion, string tipoUnidad);

        /// <summary>
        /// Takes no arguments; the UnidadesUI items come back as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<UnidadesUI> UnidadesFillsCombos();

        /// <summary>
        /// Returns the same UnidadesUI shape as UnidadesFillsCombos, but takes uniTip as text from
        /// the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesFillsCombosDocs?uniTip={uniTip}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<UnidadesUI> UnidadesFillsCombosDocs(string uniTip);

        /// <summary>
        /// Same result shape again, taking a raw ids string instead of uniTip.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesFillsCombosDocsById?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<UnidadesUI> UnidadesFillsCombosDocsById(string ids);

        /// <summary>
        /// Mixes three int arguments with one string: idinventario, idunidad and idempresa must
        /// convert to int, while docs passes through as text. The List is serialized as a JSON
        /// array, like the IEnumerable results.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMovUnidadEquivalente?idinventario={idinventario}&docs={docs}&idunidad={idunidad}&idempresa={idempresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VEncabezadosMov_Det_NoRef> EncabezadosMovUnidadEquivalente(int idinventario, string docs, int idunidad, int idempresa);

        /// <summary>
        /// Returns EntidadBaseUI items rather than UnidadesUI, the same item type
        /// UsuariosFillsCombos returns.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> UnidadesTiposFillsCombos();

    }
}
