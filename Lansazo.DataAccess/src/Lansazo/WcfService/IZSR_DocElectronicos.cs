/*
 * Declares the REST surface for electronic documents (DocElectronicos) and their equivalences as a
 * WCF contract. Each operation maps a URL template and HTTP verb to a method, and the query
 * variables bind by name to parameters. Most operations exchange JSON, and the save operations
 * return a ModificacionUI_V2 result. The interface is partial and shares the contract name
 * ILansazoServiceRest with IZSR_Email, so their operations can be exposed together under one
 * contract.
 */
namespace Lansazo.WcfService
{
    using Lansazo.DataAccess;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.IO;

    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_DocElectronicos
    {
        /// <summary>
        /// Takes ids as one raw query string, and its format is left to the implementation; since
        /// the only parameter comes from the URL, WrappedRequest has no body to unwrap.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosGet?ids={ids}", 
            Method = "GET", 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<DocElectronicos_NoRef> DocElectronicosGet(string ids);

        /// <summary>
        /// This template is shared with the next two operations, and WCF picks which one runs by
        /// the HTTP verb, so POST creates, PUT updates and DELETE deletes. Bare means the JSON body
        /// is the document object itself, not wrapped in a property named doc.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosSaveChanges", 
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            Method = "POST")]
        ModificacionUI_V2 DocElectronicosSaveChanges_CREATE(DocElectronicos_NoRef doc);

        /// <summary>
        /// Runs on a PUT to DocElectronicosSaveChanges, and the Bare JSON body binds directly to
        /// doc.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosSaveChanges",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            Method = "PUT")]
        ModificacionUI_V2 DocElectronicosSaveChanges_UPDATE(DocElectronicos_NoRef doc);

        /// <summary>
        /// Runs on a DELETE to the same path, and it expects the whole document in the request
        /// body, not just an id.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosSaveChanges",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            Method = "DELETE")]
        ModificacionUI_V2 DocElectronicosSaveChanges_DELETE(DocElectronicos_NoRef doc);

        /// <summary>
        /// Takes the request body as a raw Stream, so WCF does no JSON deserialization and parsing
        /// is left to the implementation. This is why no RequestFormat is set, and WCF requires
        /// Bare when a Stream is the only body parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "v2/DocElectronicosSaveChanges",
            BodyStyle = WebMessageBodyStyle.Bare,
            ResponseFormat = WebMessageFormat.Json,
            Method = "POST")]
        ModificacionUI_V2 DocElectronicosSaveChanges_CREATE_V2(Stream body);

        /// <summary>
        /// idDoc is declared as int, so a query value that does not convert to an integer is
        /// rejected before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosDeleteALL?idDoc={idDoc}", 
            Method = "DELETE", 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 DocElectronicosDeleteALL(int idDoc);

        /// <summary>
        /// The bool result is written as a bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosDuplicada?idDoc={idDoc}",
            Method = "GET",           
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool DocElectronicosDuplicada(int idDoc);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosFind?todos={todos}&fechaIniRecep={fechaIniRecep}&fechaFinRecep={fechaFinRecep}&fechaIni={fechaIni}&fechaFin={fechaFin}&prefijo={prefijo}&nroDoc={nroDoc}&tipoDoc={tipoDoc}&nitEmisor={nitEmisor}&tipoDocSincro={tipoDocSincro}&nitReceptor={nitReceptor}", 
            Method = "GET", 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<DocElectronicos_NoRef>
                DocElectronicosFind(bool todos, string fechaIniRecep, string fechaFinRecep, string fechaIni,
                                                string fechaFin, string prefijo, string nroDoc, string tipoDoc, 
                                                string nitEmisor, string tipoDocSincro, string nitReceptor);

        /// <summary>
        /// Matches DocElectronicosFind plus an estadoDoc filter, but returns VDocElectronicos_NoRef
        /// rows. The v2 path segment keeps this route distinct, so both versions can be served side
        /// by side.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "v2/DocElectronicosFind?todos={todos}&fechaIniRecep={fechaIniRecep}&fechaFinRecep={fechaFinRecep}&fechaIni={fechaIni}&fechaFin={fechaFin}&prefijo={prefijo}&nroDoc={nroDoc}&tipoDoc={tipoDoc}&nitEmisor={nitEmisor}&tipoDocSincro={tipoDocSincro}&nitReceptor={nitReceptor}&estadoDoc={estadoDoc}",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VDocElectronicos_NoRef>
                DocElectronicosFind_V2(bool todos, string fechaIniRecep, string fechaFinRecep, string fechaIni,
                                                string fechaFin, string prefijo, string nroDoc, string tipoDoc,
                                                string nitEmisor, string tipoDocSincro, string nitReceptor, string estadoDoc);

        /// <summary>
        /// Takes no input and returns a single int.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosMaxima",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int DocElectronicosMaxima();

        /// <summary>
        /// Returns items typed as the base EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosFillsCombos", 
            Method = "GET", 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> DocElectronicosFillsCombos();

        /// <summary>
        /// A GET that returns a ModificacionUI_V2 result. Only idDoc and tipoImplementacion convert
        /// to int, while the three selection values stay strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GenerarDocumento?idDoc={idDoc}&tipoImplementacion={tipoImplementacion}&prefijoSelec={prefijoSelec}&idFormaPagoSelec={idFormaPagoSelec}&idCentroCostoSelec={idCentroCostoSelec}",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 GenerarDocumento(int idDoc, int tipoImplementacion, string prefijoSelec, string idFormaPagoSelec, string idCentroCostoSelec);

        /// <summary>
        /// A GET keyed by a single integer idDoc.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GenerarEquivalencia?idDoc={idDoc}",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 GenerarEquivalencia(int idDoc);

        /// <summary>
        /// Unlike the other operations, idDoc is a string here, so an absent or non-numeric value
        /// reaches the method unconverted.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosRecursoFind?todos={todos}&idDoc={idDoc}&idTipo={idTipo}",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IEnumerable<Parametros_Recursos_NoRef> DocElectronicosRecursoFind(bool todos, string idDoc, string idTipo);

        /// <summary>
        /// Mirrors DocElectronicosGet for equivalence records, again taking ids as one raw string.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosEquivalenciasGet?ids={ids}",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<DocElectronicos_Equivalencias_NoRef> DocElectronicosEquivalenciasGet(string ids);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosEquivalenciasFind?todos={todos}&identificacion={identificacion}&idInventario={idInventario}&idContab={idContab}",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<DocElectronicos_Equivalencias_NoRef> DocElectronicosEquivalenciasFind(bool todos, string identificacion, string idInventario, string idContab);





    }
}
