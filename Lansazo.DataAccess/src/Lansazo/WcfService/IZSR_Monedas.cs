/*
 * Declares the WCF REST operations for Monedas: currencies and their TRM rows, with combo lists,
 * gets, finds, duplicate checks and SaveChanges sets. For Monedas and Moneda_TRM, each set shares
 * one template and lets POST, PUT or DELETE choose the action. Each reads the whole entity from a
 * Bare JSON body and answers with ModificacionUI_V2 rather than the EntidadBaseUI used in
 * MediosMagneticos. Every other operation is a GET bound from the query string, and
 * MonedaTRMActualGet is the only one that returns a Task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Monedas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Monedas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MonedasFillsCombos();

        /// <summary>
        /// idMonedas arrives as one string. Any &amp; inside it has to be encoded, or the query
        /// string is cut short.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasFillsCombosById?idMonedas={idMonedas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MonedasFillsCombosById(string idMonedas);

        /// <summary>
        /// fecha is passed as text, so binding does not check the date format. The answer is a
        /// decimal, read as a number, not the true or false that MonedasDuplicada returns.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Moneda_TRMDuplicado?idMoneda={idMoneda}&fecha={fecha}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal Moneda_TRMDuplicado(int idMoneda, string fecha);

        /// <summary>
        /// Create form of the Moneda_TRM set. The PUT and DELETE forms below share this template,
        /// and each answers with a ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Moneda_TRMSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Moneda_TRMSaveChanges_CREATE(Monedas_TRM_NoRef monedaTRM);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Moneda_TRMSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Moneda_TRMSaveChanges_UPDATE(Monedas_TRM_NoRef monedaTRM);

        /// <summary>
        /// The DELETE form also needs the full Monedas_TRM_NoRef in the body, because nothing in
        /// the URL identifies the row.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Moneda_TRMSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Moneda_TRMSaveChanges_DELETE(Monedas_TRM_NoRef monedaTRM);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasTRMGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Monedas_TRM_NoRef> MonedasTRMGet(string ids);

        /// <summary>
        /// idmoneda and fecha are both strings here, unlike the int idMoneda of
        /// Moneda_TRMDuplicado, so the same currency reaches the two operations as different types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasTRMFind?todos={todos}&idmoneda={idmoneda}&fecha={fecha}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Monedas_TRM_NoRef> MonedasTRMFind(bool todos, string idmoneda, string fecha);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Monedas_NoRef> MonedasGet(string ids);

        /// <summary>
        /// Monedas SaveChanges set: POST, PUT and DELETE share this template, and the body is read
        /// whole as Monedas_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MonedasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MonedasSaveChanges_CREATE(Monedas_NoRef moneda);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MonedasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MonedasSaveChanges_UPDATE(Monedas_NoRef moneda);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MonedasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MonedasSaveChanges_DELETE(Monedas_NoRef moneda);

        /// <summary>
        /// Takes nothing and returns a bare JSON integer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int MonedasMaxima();

        /// <summary>
        /// idMon has to be an int. The bool answer is unwrapped JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasDuplicada?idMon={idMon}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool MonedasDuplicada(int idMon);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasFind?todos={todos}&codigo={codigo}&descripcion={descripcion}&abrev={abrev}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Monedas_NoRef> MonedasFind(bool todos, string codigo, string descripcion, string abrev);

        /// <summary>
        /// A task-based operation: WCF awaits the returned task and serializes its decimal result
        /// as the response, so the HTTP reply is sent only when the task completes. A faulted task
        /// reaches the client as an error response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedaTRMActualGet?idMoneda={idMoneda}&fecha={fecha}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Task<decimal> MonedaTRMActualGet(int idMoneda, string fecha);
    }
}
