/*
 * Declares more REST operations of IZSR_EncabezadosMov. Because the interface is partial, they
 * merge with its other declaration, which carries ServiceContract(Name = "ILansazoServiceRest"),
 * so they are published on that contract. WCF routes each request by UriTemplate path and HTTP
 * verb together. The Mov and MovEspecial SaveChanges triples each share one path and differ only
 * by POST, PUT or DELETE. GET operations take every argument from the query string. WCF converts
 * those values to int or bool before any implementation runs, and a value that does not parse
 * rejects the request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.EncabezadosMov.cs) write their log texts through the hidden string table ResourceStrings, which is not decoded.
    public partial interface IZSR_EncabezadosMov
    {
        /// <summary>
        /// POST, PUT and DELETE share the path EncabezadosMovSaveChanges, so the verb alone picks
        /// the operation. With Bare body style the JSON body is the Encabezados_Mov_NoRef object
        /// itself, not an object wrapping it under the member name encMov.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosMovSaveChanges_CREATE(Encabezados_Mov_NoRef encMov);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosMovSaveChanges_UPDATE(Encabezados_Mov_NoRef encMov);

        /// <summary>
        /// The record to remove travels in the request body, so a client must send a JSON body with
        /// this DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosMovSaveChanges_DELETE(Encabezados_Mov_NoRef encMov);

        /// <summary>
        /// ids is bound as a plain string, so WCF passes whatever list form the caller uses through
        /// unsplit and unparsed.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosMovGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosMov_NoRef> VEncabezadosMovGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMovGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Mov_NoRef> EncabezadosMovGet(string ids);

        /// <summary>
        /// idEncab is an int, so a non-numeric query value fails binding before the implementation
        /// is reached.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMovGetWithChild?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Mov_NoRef> EncabezadosMovGetWithChild(int idEncab);

        /// <summary>
        /// This follows the naming of EncabezadosMovGet, but ids here is an int. It accepts a
        /// single number such as ids=15, while ids=15,16 fails conversion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMovFinanciarGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Mov_NoRef> EncabezadosMovFinanciarGet(int ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_MovEspecialGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_MovEspecial_NoRef> Encabezados_MovEspecialGet(string ids);

        /// <summary>
        /// The MovEspecial triple mirrors the Mov one on its own path,
        /// EncabezadosMovEspecialSaveChanges, and the verb again selects create, update or delete.
        /// The answer is only a bool, not a ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosMovEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosMovEspecialSaveChanges_CREATE(Encabezados_MovEspecial_NoRef encMovEsp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosMovEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosMovEspecialSaveChanges_UPDATE(Encabezados_MovEspecial_NoRef encMovEsp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosMovEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosMovEspecialSaveChanges_DELETE(Encabezados_MovEspecial_NoRef encMovEsp);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezado_MovCruzado?idEncabMov={idEncabMov}&docOrig={docOrig}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool Encabezado_MovCruzado(int idEncabMov, int docOrig);

        /// <summary>
        /// The List&lt;string&gt; result is written as a plain JSON array of strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezado_MovCruzadosList?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<string> Encabezado_MovCruzadosList(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarFormulaPorInventario?idInv={idInv}&idEncabMov={idEncabMov}&idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GenerarFormulaPorInventario(int idInv, int idEncabMov, int idEncab);

        /// <summary>
        /// This is the only operation here that reads a wrapped body. The POST body must be a JSON
        /// object whose members are named EncabMovOr, valor, paramKit, tipoVenta and valorOrig,
        /// matching the parameter names. tipoVenta must fit in a short, so a value such as 40000
        /// fails binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosMovSerialesUpdate", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int EncabezadosMovSerialesUpdate(Encabezados_Mov_NoRef EncabMovOr, decimal valor, string paramKit, short tipoVenta, decimal valorOrig);

        /// <summary>
        /// The three FillsCombos operations all answer EntidadBaseUI lists. The 3 and 2 forms take
        /// idEncab in the query string, while the ByMovs form takes idMov.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IdEncabMov3FillsCombos?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> IdEncabMov3FillsCombos(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IdEncabMov2FillsCombos?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombos(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IdEncabMov2FillsCombosByMovs?idMov={idMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombosByMovs(int idMov);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UpdateEscluirMov?IdEncabMov={IdEncabMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int UpdateEscluirMov(int IdEncabMov);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "validateCruceKit?IdEncabMov={IdEncabMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool validateCruceKit(int IdEncabMov);

        /// <summary>
        /// The string result is serialized as a quoted JSON string literal, not as raw text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LoadRegistroOrden?idmov={idmov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string LoadRegistroOrden(int idmov);
    }
}
