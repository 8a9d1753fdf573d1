/*
 * Declares the payment-method operations of the REST service as WCF web endpoints. They cover
 * three sets of data: the payment detail rows of a header (EncPago…, EncPagoDetBy…), the
 * payment-method catalog (Encabezados_PagosDet_FormasPago…) and the grouping catalog
 * (Encabezados_PagosDet_Agrupacion…), plus combo fills for pickers. Both catalogs offer the same
 * calls: Maxima, Duplicada, Find, Get and one SaveChanges URI where the HTTP verb chooses create,
 * update or delete. Reads are GETs with no arguments or with query-string arguments. Every write
 * sends a single entity as the bare JSON body.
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
    /// REST contract of FormasDePago: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_FormasDePago
    {
        /// <summary>
        /// Takes no arguments, so the GET carries no query. WrappedRequest only shapes request
        /// bodies, so it does nothing for this body-less call, and the list is serialized straight
        /// into the JSON response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "FormasPagoFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> FormasPagoFillsCombos();

        /// <summary>
        /// formasPagos arrives as raw query text, so any list inside it is split by the
        /// implementing method, not by WCF. It must be URL-encoded if it holds characters such as
        /// &amp; that would otherwise split the query. disable is converted by the query-string
        /// binding: an unreadable value fails the request before the method runs, and an absent one
        /// binds as false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "FormasPagoFillsCombosDocs?formasPagos={formasPagos}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> FormasPagoFillsCombosDocs(string formasPagos, bool disable);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_FormasPagoFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> Encabezados_PagosDet_FormasPagoFillCombos();

        /// <summary>
        /// idencab is converted to int by the binding. A non-numeric or out-of-range value fails
        /// the request, and an absent one binds as 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncPagoDetByIdEncab?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_PagoDet_NoRef> EncPagoDetByIdEncab(int idencab);

        /// <summary>
        /// Shares the EncPagoSaveChanges URI with the PUT and DELETE forms, and WCF chooses among
        /// the three by verb alone. A client that sends the wrong verb therefore reaches a
        /// different operation with the same body. Because the style is Bare, the JSON body is the
        /// Encabezados_PagoDet_NoRef itself, not an object that wraps it under the name encP.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EncPagoSaveChanges_CREATE(Encabezados_PagoDet_NoRef encP);

        /// <summary>
        /// Reached only by PUT on the shared EncPagoSaveChanges URI. The body has the same bare
        /// entity shape as the CREATE form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EncPagoSaveChanges_UPDATE(Encabezados_PagoDet_NoRef encP);

        /// <summary>
        /// DELETE on the shared URI, with the whole entity, not just a key, carried as the JSON
        /// body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EncPagoSaveChanges_DELETE(Encabezados_PagoDet_NoRef encP);

        /// <summary>
        /// Takes the same bare body as EncPagoSaveChanges but has its own POST-only URI. It is the
        /// only EncPago write not reached through the verb-switched URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncPagoSaveChangesFactPos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EncPagoSaveChangesFactPos(Encabezados_PagoDet_NoRef encP);

        /// <summary>
        /// ids is passed through as text, so splitting several ids is left to the implementing
        /// method. It must be URL-encoded if it contains characters such as &amp;.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_FormasPagoGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagosDet_FormasPagoGet(string ids);

        /// <summary>
        /// No arguments. The int result goes out as a bare JSON number, because WrappedRequest
        /// leaves the response unwrapped.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_FormasPagoMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int Encabezados_PagosDet_FormasPagoMaxima();

        /// <summary>
        /// Same verb-switched pattern as EncPagoSaveChanges: POST, PUT and DELETE share this URI
        /// and differ only by verb. The body is the bare Encabezados_PagoDet_FormasPago_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_PagosDet_FormasPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges_CREATE(Encabezados_PagoDet_FormasPago_NoRef forPag);

        /// <summary>
        /// PUT form on the shared FormasPago SaveChanges URI, with the same bare entity body as the
        /// POST form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Encabezados_PagosDet_FormasPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges_UPDATE(Encabezados_PagoDet_FormasPago_NoRef forPag);

        /// <summary>
        /// DELETE form on the same URI. The full entity travels in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Encabezados_PagosDet_FormasPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges_DELETE(Encabezados_PagoDet_FormasPago_NoRef forPag);

        /// <summary>
        /// IdPag is converted to int from the query, and an absent value binds as 0. The answer is
        /// a bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_FormasPagoDuplicada?IdPag={IdPag}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool Encabezados_PagosDet_FormasPagoDuplicada(int IdPag);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagoDet_AgrupacionFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> Encabezados_PagoDet_AgrupacionFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagoDet_TiposTarjFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> Encabezados_PagoDet_TiposTarjFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_FormasPagoFind?todos={todos}&agrupacion={agrupacion}&tipoTarj={tipoTarj}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagosDet_FormasPagoFind(bool todos, string agrupacion, string tipoTarj, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_AgrupacionMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int Encabezados_PagosDet_AgrupacionMaxima();

        /// <summary>
        /// Verb-switched like the FormasPago SaveChanges: POST, PUT and DELETE share this URI. The
        /// JSON body is the bare Encabezados_PagoDet_Agrupacion_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_PagosDet_AgrupacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges_CREATE(Encabezados_PagoDet_Agrupacion_NoRef forPag);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Encabezados_PagosDet_AgrupacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges_UPDATE(Encabezados_PagoDet_Agrupacion_NoRef forPag);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Encabezados_PagosDet_AgrupacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges_DELETE(Encabezados_PagoDet_Agrupacion_NoRef forPag);

        /// <summary>
        /// IdAgrp is converted to int, and an absent value binds as 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_AgrupacionDuplicada?IdAgrp={IdAgrp}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool Encabezados_PagosDet_AgrupacionDuplicada(int IdAgrp);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_AgrupacionFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_PagoDet_Agrupacion_NoRef> Encabezados_PagosDet_AgrupacionFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// ids is raw query text, split, if at all, by the implementing method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_AgrupacionGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_PagoDet_Agrupacion_NoRef> Encabezados_PagosDet_AgrupacionGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncPagoDetByPlantillas?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI2> EncPagoDetByPlantillas(int idencab);

        /// <summary>
        /// idEncab is converted to int. The decimal result is written as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncPagoTotalFormasPago?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal EncPagoTotalFormasPago(int idEncab);
    }
}
