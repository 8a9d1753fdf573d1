/*
 * Declares two groups of operations, Balanzas and BalanzasTramas. Each group has a Get by an ids
 * string, a Maxima query returning an int, and a SaveChanges trio that shares one path and is told
 * apart by HTTP verb. Balanzas adds a filtered Find and a duplicate check by IdBal. The Balanzas
 * trio returns ModificacionUI_V2 while the BalanzasTramas trio returns a plain int, so clients
 * must read the two kinds of reply differently.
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
    /// REST contract of Inventarios_Balanzas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Inventarios_Balanzas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasFind?todos={todos}&nombre={nombre}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Balanzas_NoRef> BalanzasFind(bool todos, string nombre, string codigo, string descripcion);

        /// <summary>
        /// ids is a single string. Its inner format is parsed by the implementation, not by WCF.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Balanzas_NoRef> BalanzasGet(string ids);

        /// <summary>
        /// The POST, PUT and DELETE forms below share this path. With Bare body style the JSON body
        /// is the balanza object itself, not a wrapper holding it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BalanzasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BalanzasSaveChanges_CREATE(Inventarios_Balanzas_NoRef balanza);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "BalanzasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BalanzasSaveChanges_UPDATE(Inventarios_Balanzas_NoRef balanza);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "BalanzasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BalanzasSaveChanges_DELETE(Inventarios_Balanzas_NoRef balanza);

        /// <summary>
        /// IdBal is parsed as an int from the query string. Non-numeric text fails the request
        /// before dispatch, and an absent IdBal binds as 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasDuplicada?IdBal={IdBal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool BalanzasDuplicada(int IdBal);

        /// <summary>
        /// Takes no arguments, so the URL is just BalanzasMaxima. WrappedRequest has no effect here
        /// because there is no request body to unwrap.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int BalanzasMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasTramasMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int BalanzasTramasMaxima();

        /// <summary>
        /// Same ids-string lookup as BalanzasGet, but it returns Inventarios_Balanzas_Tramas_NoRef
        /// rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasTramasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Balanzas_Tramas_NoRef> BalanzasTramasGet(string ids);

        /// <summary>
        /// Unlike the Balanzas trio, these three reply with a JSON number. A client expecting a
        /// ModificacionUI_V2 object will not be able to read the reply.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BalanzasTramasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasTramasSaveChanges_CREATE(Inventarios_Balanzas_Tramas_NoRef BalTra);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "BalanzasTramasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasTramasSaveChanges_UPDATE(Inventarios_Balanzas_Tramas_NoRef BalTra);

        /// <summary>
        /// DELETE also reads the BalTra object from the request body, so the client must send one.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "BalanzasTramasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasTramasSaveChanges_DELETE(Inventarios_Balanzas_Tramas_NoRef BalTra);

    }
}
