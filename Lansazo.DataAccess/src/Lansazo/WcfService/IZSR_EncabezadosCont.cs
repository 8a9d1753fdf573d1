/*
 * Declares the main EncabezadosCont REST contract, published as ILansazoServiceRest. It covers
 * Encabezados_Cont records, their special records, AbonaDoc and AbonaCheque lookups, and
 * GenerarRetenciones. Plain-value queries are GETs with query variables bound by name.
 * Single-record saves take the object as the bare JSON body, with POST, PUT and DELETE on one URI
 * mapped to _CREATE, _UPDATE and _DELETE. Encabezados_ContByDoc wraps two arguments in one JSON
 * object.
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
    /// REST contract of EncabezadosCont: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_EncabezadosCont
    {
        /// <summary>
        /// idEncabe is a string although the result is a single int, so WCF does no numeric check
        /// on the argument.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosContCantidad?idEncabe={idEncabe}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int EncabezadosContCantidad(string idEncabe);

        /// <summary>
        /// ids is one string, so splitting it into several ids is left to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosContGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Cont_NoRef> EncabezadosContGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocFillsCombos?idAbonaDoc={idAbonaDoc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<AbonaDocUI> AbonaDocFillsCombos(string idAbonaDoc);

        /// <summary>
        /// Returns the same AbonaDocUI shape as AbonaDocFillsCombos, but keyed by an int idCliente
        /// that WCF parses from the query instead of a free string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocFillsCombosById?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<AbonaDocUI> AbonaDocFillsCombosById(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocGetPagos?idencabcont={idencabcont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<AbonaDocUI> AbonaDocGetPagos(int idencabcont);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocEstaPago?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VIdAbonaDoc_02_NoRef> AbonaDocEstaPago(int idencab);

        /// <summary>
        /// The AbonaCheque lookups return the generic EntidadBaseUI, while the AbonaDoc lookups
        /// above return AbonaDocUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaChequeFillsCombos?idAbonaCheque={idAbonaCheque}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> AbonaChequeFillsCombos(string idAbonaCheque);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaChequeFillsCombosById?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> AbonaChequeFillsCombosById(int idCliente);

        /// <summary>
        /// Takes one int idEncab and returns one EntidadBaseUI, the same signature as
        /// EncabezadosDeleteAll in the Encabezados contract.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_ContDeleteALL?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI Encabezados_ContDeleteALL(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_ContEspecialGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_ContEspecial_NoRef> Encabezados_ContEspecialGet(string ids);

        /// <summary>
        /// These three return bool and share the Encabezados_ContEspecialSaveChanges URI. The body
        /// is the Encabezados_ContEspecial_NoRef itself.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_ContEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContEspecialSaveChanges_CREATE(Encabezados_ContEspecial_NoRef encContEsp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Encabezados_ContEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContEspecialSaveChanges_UPDATE(Encabezados_ContEspecial_NoRef encContEsp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Encabezados_ContEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContEspecialSaveChanges_DELETE(Encabezados_ContEspecial_NoRef encContEsp);

        /// <summary>
        /// DataAccess.GenerarRetenciones_Result_NoRef resolves to Lansazo.DataAccess because this
        /// code sits inside namespace Lansazo.WcfService.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarRetenciones?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.GenerarRetenciones_Result_NoRef> GenerarRetenciones(int idEncab);

        /// <summary>
        /// With a bare List parameter, the JSON body must be an array of Encabezados_Cont_NoRef
        /// objects, not an object holding one. An empty array reaches the method as an empty list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_ContVariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContVariosSaveChanges_CREATE(List<Encabezados_Cont_NoRef> enc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Encabezados_ContVariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContVariosSaveChanges_UPDATE(List<Encabezados_Cont_NoRef> enc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Encabezados_ContVariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContVariosSaveChanges_DELETE(List<Encabezados_Cont_NoRef> enc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosCont_CopiarEstadoCuenta?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetEstadoCuenta_Result_NoRef> EncabezadosCont_CopiarEstadoCuenta(int idencab);

        /// <summary>
        /// WrappedRequest on a POST, because two body arguments cannot share a bare body. The JSON
        /// body is an object with an encContList member (an array of arrays of Encabezados_Cont)
        /// and an enc member (an Encabezados). Unlike most operations here, these use the entity
        /// types rather than the _NoRef ones.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_ContByDoc", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc);

        /// <summary>
        /// Takes the same idencabcont as AbonaDocGetPagos but returns VIdAbonaCruces_NoRef rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocCrucesGet?idencabcont={idencabcont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VIdAbonaCruces_NoRef> AbonaDocCrucesGet(int idencabcont);

    }
}
