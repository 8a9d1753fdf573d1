/*
 * Declares the REST endpoints for cash-register cierres and aperturas: the document lists of a
 * cierre, its header records and the forms of payment attached to it. Reads and several
 * state-changing operations (CierresDocsUpdate, EncabezadosCierresDeleteAll) are GETs whose
 * arguments all come from the query string. EncabezadosCierresSaveChanges and
 * CierresFormasPagoSaveChanges each serve CREATE, UPDATE and DELETE on one URI chosen by verb,
 * with the record as the bare JSON body. Encabezados_Cierres_FormasPago_NoRef is both the type
 * returned by the three forms-of-payment reads and the body of CierresFormasPagoSaveChanges, so a
 * record read from one can be sent back to the other.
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
    /// REST contract of CierreYAperturaArqueoCaja: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_CierreYAperturaArqueoCaja
    {
        /// <summary>
        /// IdEncabs is passed through as one raw string; its list format is left to the
        /// implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getCargarFormasPagoDocs?IdEncabs={IdEncabs}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Cierres_FormasPago_NoRef> getCargarFormasPagoDocs(string IdEncabs);

        /// <summary>
        /// Both arguments come from the query string: IdEncabs as a raw string and IdCierre
        /// converted to int, where a non-numeric IdCierre fails the request and a missing one binds
        /// as 0. The bool reply is a bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CierresDocsUpdate?IdEncabs={IdEncabs}&IdCierre={IdCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CierresDocsUpdate(string IdEncabs, int IdCierre);

        /// <summary>
        /// idCierre is converted to int before the call, and the results are serialized as a JSON
        /// array of VCierresDocs_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CierresDocsGet?idCierre={idCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCierresDocs_NoRef> CierresDocsGet(int idCierre);

        /// <summary>
        /// Same id binding as CierresDocsGet, but the route and item type are
        /// VCierresDocsCont_NoRef, so the two are separate reads over one idCierre.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CierresDocsContGet?idCierre={idCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCierresDocsCont_NoRef> CierresDocsContGet(int idCierre);

        /// <summary>
        /// idEncabCierre is the only input and is converted to int; an absent value binds as 0
        /// rather than being rejected.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosCierresDeleteAll?idEncabCierre={idEncabCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EncabezadosCierresDeleteAll(int idEncabCierre);

        /// <summary>
        /// No arguments: the URI has no query part, and the reply is a JSON array of CombosUI
        /// rather than the EntidadBaseUI used by other combo fills.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CierresAnterioresFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> CierresAnterioresFillsCombos();

        /// <summary>
        /// The three EncabezadosCierresSaveChanges forms share one template and WCF picks the
        /// method by verb. Bare style makes the JSON body the EncCierre object itself, not a
        /// wrapper holding it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosCierresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EncabezadosCierresSaveChanges_CREATE(Encabezados_Cierres_NoRef EncCierre);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosCierresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EncabezadosCierresSaveChanges_UPDATE(Encabezados_Cierres_NoRef EncCierre);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosCierresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EncabezadosCierresSaveChanges_DELETE(Encabezados_Cierres_NoRef EncCierre);

        /// <summary>
        /// ids arrives unparsed as a single string, so how several ids are encoded is up to the
        /// implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosCierresGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Cierres_NoRef> EncabezadosCierresGet(string ids);

        /// <summary>
        /// Same verb-based dispatch as the header SaveChanges, on its own URI; the body is a bare
        /// Encabezados_Cierres_FormasPago_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CierresFormasPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CierresFormasPagoSaveChanges_CREATE(Encabezados_Cierres_FormasPago_NoRef ConMov);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CierresFormasPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CierresFormasPagoSaveChanges_UPDATE(Encabezados_Cierres_FormasPago_NoRef ConMov);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CierresFormasPagoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CierresFormasPagoSaveChanges_DELETE(Encabezados_Cierres_FormasPago_NoRef ConMov);

        /// <summary>
        /// Takes the same int idCierre as FormasPagoAperturaGetByCierre and returns the same type,
        /// but on a separate route, so swapping the two URIs would swap which implementation
        /// answers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "FormasPagoCierresGetByApertura?idCierre={idCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Cierres_FormasPago_NoRef> FormasPagoCierresGetByApertura(int idCierre);

        /// <summary>
        /// fechaFin is converted from its query-string text to DateTime by WCF, so it has to be
        /// URL-encoded and in a form the converter accepts; a text that does not parse fails the
        /// request before the call. docs, idSucursal and idVend stay raw strings, and the List
        /// reply is serialized as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDocumentosCierre?docs={docs}&fechaFin={fechaFin}&idSucursal={idSucursal}&idVend={idVend}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetDocumentosCierre_Result_NoRef> GetDocumentosCierre(string docs, DateTime fechaFin, string idSucursal, string idVend);

        /// <summary>
        /// idCliente is a string, so no numeric check is made at the WCF layer; a missing value
        /// binds as null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AperturasAnterioresFillsCombos?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> AperturasAnterioresFillsCombos(string idCliente);

        /// <summary>
        /// Pairs with FormasPagoCierresGetByApertura: both bind idCierre as int and return
        /// Encabezados_Cierres_FormasPago_NoRef, differing only in route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "FormasPagoAperturaGetByCierre?idCierre={idCierre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Cierres_FormasPago_NoRef> FormasPagoAperturaGetByCierre(int idCierre);

    }
}
