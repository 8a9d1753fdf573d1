/*
 * Maps email-related operations onto HTTP: user email records, template types and their tags,
 * address look-ups for several kinds of record, and resource records for prospects and emails. The
 * three SaveChanges groups follow the one-URI, verb-split pattern but return a plain int rather
 * than an entity. The look-ups all take a raw ids string and return EmailUI lists of the same
 * shape. No state lives here and no call order is imposed.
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
    /// REST contract of Correos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Correos
    {
        /// <summary>
        /// The result is an int, not an entity, so the response body is a bare JSON number; usuCorr
        /// is the whole JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UsuariosCorreosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int UsuariosCorreosSaveChanges_CREATE(Usuarios_Correos_NoRef usuCorr);

        /// <summary>
        /// Same URI as CREATE; only PUT selects this form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UsuariosCorreosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int UsuariosCorreosSaveChanges_UPDATE(Usuarios_Correos_NoRef usuCorr);

        /// <summary>
        /// DELETE carries the full record as its JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "UsuariosCorreosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int UsuariosCorreosSaveChanges_DELETE(Usuarios_Correos_NoRef usuCorr);

        /// <summary>
        /// The C# default of null helps only direct callers of the interface; over HTTP the value
        /// always comes from the idsUsuario query variable.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosCorreosGetByIdUsuario?idsUsuario={idsUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Usuarios_Correos_NoRef> UsuariosCorreosGetByIdUsuario(string idsUsuario = null);

        /// <summary>
        /// Selects records by email ids (idsEmail) rather than by user, and uses the same result
        /// type as UsuariosCorreosGetByIdUsuario.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosCorreosGet?idsEmail={idsEmail}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Usuarios_Correos_NoRef> UsuariosCorreosGet(string idsEmail);

        /// <summary>
        /// The four GetEmail queries share one query variable, ids, and the EmailUI result, and
        /// differ only by path, so a client chooses the record kind by path alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Usuarios_correosGetEmail?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EmailUI> Usuarios_correosGetEmail(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosCorreosPlantillasTipoFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> UsuariosCorreosPlantillasTipoFillCombos();

        /// <summary>
        /// idTipoPlantilla is a string, so it is not checked as a number before the call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosCorreosGetPlantillaTags?idTipoPlantilla={idTipoPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Usuarios_CorreosPlantillasTags_NoRef> UsuariosCorreosGetPlantillaTags(string idTipoPlantilla);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TercerosGetEmail?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EmailUI> TercerosGetEmail(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Historia_clinicaGetEmail?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EmailUI> Historia_clinicaGetEmail(string ids);

        /// <summary>
        /// Same shape as TercerosGetEmail and Historia_clinicaGetEmail, applied to prospects.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosGetEmail?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EmailUI> ProspectosGetEmail(string ids);

        /// <summary>
        /// Prospect-resource triple: POST, PUT and DELETE on ProspectosRecursosSaveChanges, each
        /// with an int result and prDoc as the Bare body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProspectosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ProspectosRecursosSaveChanges_CREATE(Clientes_Prospectos_DocRecursos_NoRef prDoc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProspectosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ProspectosRecursosSaveChanges_UPDATE(Clientes_Prospectos_DocRecursos_NoRef prDoc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProspectosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ProspectosRecursosSaveChanges_DELETE(Clientes_Prospectos_DocRecursos_NoRef prDoc);

        /// <summary>
        /// Email-resource triple, built like the prospect one, but with Emails_DocRecursos_NoRef as
        /// the body type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EmailsRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EmailsRecursosSaveChanges_CREATE(Emails_DocRecursos_NoRef prEmail);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EmailsRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EmailsRecursosSaveChanges_UPDATE(Emails_DocRecursos_NoRef prEmail);

        /// <summary>
        /// DELETE again needs the full object in the body, so clients must send one with this verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EmailsRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int EmailsRecursosSaveChanges_DELETE(Emails_DocRecursos_NoRef prEmail);

    }
}
