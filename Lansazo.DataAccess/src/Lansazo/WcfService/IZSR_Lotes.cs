/*
 * Declares the Lotes operations: a Get by an ids string, a filtered Find, two combo feeds, three
 * duplicate checks, and a SaveChanges trio that shares one path and is selected by HTTP verb. The
 * duplicate checks differ only in path and query parameters. LotesDuplicado and LotesDuplicado_V2
 * take lot and IdLote, while LotesDuplicado_V1 takes lot alone.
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
    /// REST contract of Lotes: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Lotes
    {
        /// <summary>
        /// ids arrives as one URL-decoded string. Its inner format is left to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Inventarios_Lotes_NoRef> LotesGet(string ids);

        /// <summary>
        /// With Bare body style the JSON body is the lote object itself. PUT and DELETE on the same
        /// path map to the _UPDATE and _DELETE operations below.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "LotesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 LotesSaveChanges_CREATE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "LotesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 LotesSaveChanges_UPDATE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "LotesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 LotesSaveChanges_DELETE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote);

        /// <summary>
        /// The C# default IdLote = 0 plays no part in WCF dispatch. A URL without IdLote still
        /// binds it as 0, the default of int, so the two agree.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesDuplicado?lot={lot}&IdLote={IdLote}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LotesDuplicado(string lot, int IdLote = 0);

        /// <summary>
        /// Same kind of check, keyed by lot alone on its own path, with no IdLote to pass.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesDuplicado_V1?lot={lot}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LotesDuplicado_V1(string lot);

        /// <summary>
        /// Same signature and parameters as LotesDuplicado, under a separate _V2 path, so the
        /// caller chooses between them by URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesDuplicado_V2?lot={lot}&IdLote={IdLote}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LotesDuplicado_V2(string lot, int IdLote = 0);

        /// <summary>
        /// cliente is declared as a string, so WCF does not parse it as a number. Any filter left
        /// out of the URL binds as null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}&cliente={cliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Inventarios_Lotes_NoRef> LotesFind(bool todos, string codigo, string descripcion, string cliente);

        /// <summary>
        /// disable is optional only in C#. Leaving it out of the query string binds false, and
        /// leaving act out also binds false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesFillsCombos?act={act}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> LotesFillsCombos(bool act, bool disable = false);

        /// <summary>
        /// Unlike LotesFillsCombos, this feed is keyed by an ids string rather than by bool flags.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesFillsCombosById?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> LotesFillsCombosById(string ids);
    }
}
