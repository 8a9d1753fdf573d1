/*
 * Declares the RIPS operations that translate between internal ids and codes for clients and
 * warehouses, maintain affiliation types, check header numbering for repeats and link RIPS records
 * to movement headers. Each id-to-code and code-to-id translation is a separate GET, so a caller
 * needing both directions makes two requests. The ServiceContract attribute placed on this part
 * names the contract for every partial part of IZSR_RIPS.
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
    /// REST contract of RIPS: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_RIPS
    {
        /// <summary>
        /// The code travels as text in the query string, and the client id comes back as a bare
        /// JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetIdClienteByCodigoInterno?codigo={codigo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int Rips_GetIdClienteByCodigoInterno(string codigo);

        /// <summary>
        /// idCliente is typed int, so its query value must convert to an integer. Text such as
        /// "abc" fails that conversion before the implementation is called.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetCodigoInternoByIdCliente?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string Rips_GetCodigoInternoByIdCliente(int idCliente);

        /// <summary>
        /// Argument-free GET returning the affiliation types as a bare JSON array of EntidadBaseUI
        /// items.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_TiposAfiliacionFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> Rips_TiposAfiliacionFillCombos();

        /// <summary>
        /// POST, PUT and DELETE share the Rips_TiposAfiliacionSaveChanges path and are told apart
        /// only by HTTP verb. The affiliation type is always the bare JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Rips_TiposAfiliacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_TiposAfiliacionSaveChanges_CREATE(Rips_TiposAfiliacion_NoRef rta);

        /// <summary>
        /// PUT variant on the shared path, dispatched to the update method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Rips_TiposAfiliacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_TiposAfiliacionSaveChanges_UPDATE(Rips_TiposAfiliacion_NoRef rta);

        /// <summary>
        /// DELETE variant on the shared path. It still carries the whole entity as its JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Rips_TiposAfiliacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_TiposAfiliacionSaveChanges_DELETE(Rips_TiposAfiliacion_NoRef rta);

        /// <summary>
        /// Takes no arguments and returns a single int as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_TiposAfiliacionMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int Rips_TiposAfiliacionMaxima();

        /// <summary>
        /// NumOrdenamiento is passed as text. Boolean is the same type as bool, so the response is
        /// a bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_EncabezadosOrdenamientoValidarRepetidos?NumOrdenamiento={NumOrdenamiento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Boolean Rips_EncabezadosOrdenamientoValidarRepetidos(string NumOrdenamiento);

        /// <summary>
        /// Counterpart of Rips_GetIdBodegaByCodigoBodega. It takes an int id, whose query value
        /// must convert to an integer, and returns the code as a JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetCodigoBodegaByIdBodega?idBodega={idBodega}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string Rips_GetCodigoBodegaByIdBodega(int idBodega);

        /// <summary>
        /// Reverse of the lookup above. The code arrives as text under the query name Abrev, and
        /// the id returns as an int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetIdBodegaByCodigoBodega?Abrev={Abrev}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int Rips_GetIdBodegaByCodigoBodega(string Abrev);

        /// <summary>
        /// The = null defaults only fill in arguments for C# callers compiled against this
        /// interface. Over HTTP both values come from the query string, and either may be absent.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_GetVRipsEncabezados?idencab={idencab}&idsExcluded={idsExcluded}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VRips_Encabezados_NoRef> Rips_GetVRipsEncabezados(string idencab = null, string idsExcluded = null);

        /// <summary>
        /// Although this changes a link, it is a GET with both values in the query string. idRip
        /// must convert to int, and idEncabMov is passed as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_SetRipEncabezado?idRip={idRip}&idEncabMov={idEncabMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool Rips_SetRipEncabezado(int idRip, string idEncabMov);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_VRipsEncabezadosFind?todos={todos}&idPaciente={idPaciente}&idMedico={idMedico}&idEnfermero={idEnfermero}&idElaboro={idElaboro}&idSolicitante={idSolicitante}&idConductor={idConductor}&idInventario={idInventario}&idEncabMov={idEncabMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VRips_Encabezados_NoRef> Rips_VRipsEncabezadosFind(bool todos, string idPaciente, string idMedico, string idEnfermero, string idElaboro, string idSolicitante, string idConductor, string idInventario, string idEncabMov);

        /// <summary>
        /// Same pattern as the ordering check above, applied to NumConsecutivo. The result is a
        /// bare JSON boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_EncabezadosConsecutivoValidarRepetidos?NumConsecutivo={NumConsecutivo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Boolean Rips_EncabezadosConsecutivoValidarRepetidos(string NumConsecutivo);

        /// <summary>
        /// Takes no arguments and returns the new consecutive as a JSON string, not a number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_ConsecutivoNuevo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string Rips_ConsecutivoNuevo();

        /// <summary>
        /// Unlike the string idEncabMov parameters above, this one is typed int, so its query value
        /// must convert to an integer before the call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_CountByIdEncabMov?idEncabMov={idEncabMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int Rips_CountByIdEncabMov(int idEncabMov);

    }
}
