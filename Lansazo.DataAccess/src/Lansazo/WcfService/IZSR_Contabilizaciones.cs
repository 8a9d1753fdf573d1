/*
 * Maps accounting-posting definitions onto HTTP: headers and their detail rows each have find and
 * get queries plus a SaveChanges triple on one URI, split by verb and returning ModificacionUI_V2.
 * A GET takes a header id and returns an int, and another GET takes a string and returns a bool. A
 * separate cost group breaks the triple pattern: it uses three distinct POST URIs that return no
 * response body. The groups are linked only by shared ids passed as strings, such as IdContab and
 * idCont. No state lives here and no call order is imposed.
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
    /// REST contract of Contabilizaciones: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Contabilizaciones
    {
        /// <summary>
        /// Takes no arguments and returns EntidadBaseUI items as a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ContabilizacionesFillsCombos();

        /// <summary>
        /// Unlike the other areas, these forms return ModificacionUI_V2 rather than EntidadBaseUI,
        /// so clients parse a different response shape. Con is the whole JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContabilizacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesSaveChanges_CREATE(Contabilizaciones_NoRef Con);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ContabilizacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesSaveChanges_UPDATE(Contabilizaciones_NoRef Con);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ContabilizacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesSaveChanges_DELETE(Contabilizaciones_NoRef Con);

        /// <summary>
        /// CodContab is passed as a raw string; the bool result is the bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesDuplicada?CodContab={CodContab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ContabilizacionesDuplicada(string CodContab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Contabilizaciones_NoRef> ContabilizacionesGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Contabilizaciones_NoRef> ContabilizacionesFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// IdContab arrives as a string, not an int, so no numeric check happens before the call. A
        /// List result serializes to the same JSON array as the IEnumerable results.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Contabilizaciones_DetFind?todos={todos}&IdContab={IdContab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Contabilizaciones_Det_NoRef> Contabilizaciones_DetFind(bool todos, string IdContab);

        /// <summary>
        /// Detail triple on one URI, told apart by verb, with ConD as the Bare body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContabilizacionesDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesDetSaveChanges_CREATE(Contabilizaciones_Det_NoRef ConD);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ContabilizacionesDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesDetSaveChanges_UPDATE(Contabilizaciones_Det_NoRef ConD);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ContabilizacionesDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesDetSaveChanges_DELETE(Contabilizaciones_Det_NoRef ConD);

        /// <summary>
        /// Despite doing work, it is reached by GET with idEncab in the query. Repeated GETs, such
        /// as retries, reach the method again each time, and the int result is returned as a bare
        /// number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "contabilizarDoc?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int contabilizarDoc(int idEncab);

        /// <summary>
        /// idEncabContRela is a string, so any id format is left to the method. The request is a
        /// GET like contabilizarDoc.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizarForzarElim?idEncabContRela={idEncabContRela}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ContabilizarForzarElim(string idEncabContRela);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Contabilizaciones_TiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> Contabilizaciones_TiposFillsCombos();

        /// <summary>
        /// idCont is a string here, while most single-id queries in the other contracts take an
        /// int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesCostosGet?idCont={idCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Contabilizaciones_Costos_NoRef> ContabilizacionesCostosGet(string idCont);

        /// <summary>
        /// No arguments; it lists cost entries as a JSON array, with no filter in the contract.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Listar_Contabilizaciones_Costos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Contabilizaciones_Costos_NoRef> Listar_Contabilizaciones_Costos();

        /// <summary>
        /// Insert, update and delete of costs each have their own URI and all use POST, so PUT or
        /// DELETE on these paths matches nothing. The void return gives an empty response body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "insertar_Contabilizaciones_Costos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void insertar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos);

        /// <summary>
        /// Same body type and POST verb as the insert; only the path selects the update.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "actualizar_Contabilizaciones_Costos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void actualizar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos);

        /// <summary>
        /// Deletion also goes by POST with the full object as its body, not an id in the URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "eliminar_Contabilizaciones_Costos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void eliminar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos);

    }
}
