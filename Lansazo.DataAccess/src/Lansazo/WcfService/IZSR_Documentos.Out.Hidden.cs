/*
 * Declares the HTTP endpoints for documents: reads of documents and of their blocks, two combo
 * feeds, a batch update of documents, creation of a block, and two copy operations driven wholly
 * by query-string arguments. Reads and copies are GETs whose arguments WCF converts from text,
 * while the two saves take their record or records as the JSON body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.Documentos.ListasPrecios.cs, .EncabezadosMov.cs) write their log texts through the hidden string table ResourceStrings, which is not decoded.
    public partial interface IZSR_Documentos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DocumentosGet?todos={todos}&ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Documentos_NoRef> DocumentosGet(bool todos, string ids);

        /// <summary>
        /// esMov and esCont arrive as plain text here, while CopiarDocumentos takes esCont as a
        /// bool that WCF converts.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DocumentosFillsCombos?esMov={esMov}&esCont={esCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> DocumentosFillsCombos(string esMov, string esCont);

        /// <summary>
        /// Only the PUT form exists; the body is a JSON array of Documentos_NoRef, and the answer
        /// is a single boolean rather than a ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "DocumentosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool DocumentosSaveChanges_UPDATE(List<Documentos_NoRef> par);

        /// <summary>
        /// idDocumento is an int here but a string in the Bloqueos reads, so a non-numeric value
        /// fails only this call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CopiarDocFillsCombos?idDocumento={idDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<DocumentosUI> CopiarDocFillsCombos(int idDocumento);

        /// <summary>
        /// The single string result is sent as a quoted JSON string, not as raw text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DocumentosPorTipoCliente?idtipocliente={idtipocliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string DocumentosPorTipoCliente(string idtipocliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DocumentosBloqueosGet?todos={todos}&idDocumento={idDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Documentos_Bloqueos_NoRef> DocumentosBloqueosGet(bool todos, string idDocumento);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DocumentosBloqueosGet2?idDocumento={idDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Documentos_Bloqueos_NoRef> DocumentosBloqueosGet2(string idDocumento);

        /// <summary>
        /// Answers with a bare JSON number instead of a save result object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DocumentosBloqueoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int DocumentosBloqueoSaveChanges_CREATE(Documentos_Bloqueos_NoRef dblq);

        /// <summary>
        /// All eight arguments are strings, fecha and fechaVence included, so WCF does no date
        /// conversion and the texts reach the implementation as typed.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CopiarDocumentosBasados?idencabStr={idencabStr}&idCliente={idCliente}&idElaboro={idElaboro}&idPrefijo={idPrefijo}&fecha={fecha}&idDoc={idDoc}&fechaVence={fechaVence}&nota={nota}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CopiarDocumentosBasados_Result_NoRef> CopiarDocumentosBasados(string idencabStr, string idCliente, string idElaboro, string idPrefijo, string fecha, string idDoc, string fechaVence, string nota);

        /// <summary>
        /// Unlike the call above, fecha and fechaVence are DateTime and esCont is a bool, so WCF
        /// must convert them along with the two ints, and any value it cannot parse fails the
        /// request; ids such as idDocumento and IdPago stay text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CopiarDocumentos?idEncabBasado={idEncabBasado}&idMoneda={idMoneda}&Nota={Nota}&fecha={fecha}&fechaVence={fechaVence}&idDocumento={idDocumento}&idCliente1={idCliente1}&idCliente2={idCliente2}&esvisible={esvisible}&IdPago={IdPago}&IdEncabMovs={IdEncabMovs}&IdVende={IdVende}&esCont={esCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CopiarDocumentos(int idEncabBasado, int idMoneda, string Nota, DateTime fecha, DateTime fechaVence, string idDocumento, string idCliente1, string idCliente2, string esvisible, string IdPago, string IdEncabMovs, string IdVende, bool esCont);
    }
}
