/*
 * Declares the main Encabezados REST contract, published as ILansazoServiceRest, for headers,
 * their special records, Estados and Llaves. The partial declarations in the Out files add
 * operations to this same interface. Reads are GETs whose query variables bind to parameters by
 * name. WCF converts int and bool variables, and strings, including dates and id lists, pass
 * through unparsed. Saves take one object as the bare JSON body, in POST, PUT and DELETE forms on
 * a single URI that WCF tells apart only by verb.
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
    /// REST contract of Encabezados: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Encabezados
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosFind?todos={todos}&documentos={documentos}&empresa={empresa}&numDocumento={numDocumento}&idCliente1={idCliente1}&fechaini={fechaini}&fechafin={fechafin}&sucursal={sucursal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> EncabezadosFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, string fechaini, string fechafin, string sucursal);

        /// <summary>
        /// ids is a single string, so how it lists several ids is decided by the implementation,
        /// not by WCF.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_NoRef> EncabezadosGet(string ids);

        /// <summary>
        /// The body is the Encabezados_NoRef itself (bare), not an object with an Encabezado
        /// member. POST, PUT and DELETE to EncabezadosSaveChanges select _CREATE, _UPDATE and
        /// _DELETE, so changing the verb or template of one of the three breaks that pairing for
        /// clients.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosSaveChanges_CREATE(Lansazo.DataAccess.Encabezados_NoRef Encabezado);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosSaveChanges_UPDATE(Lansazo.DataAccess.Encabezados_NoRef Encabezado);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosSaveChanges_DELETE(Lansazo.DataAccess.Encabezados_NoRef Encabezado);

        /// <summary>
        /// A GET that takes notasIds as one string and an int idConcepto. It returns a list in
        /// which each Tuple goes out as a JSON object holding its int, bool and string items; what
        /// they hold is set by the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosSaveChangeConceptos?notasIds={notasIds}&idConcepto={idConcepto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<int, bool, string>> EncabezadosSaveChangeConceptos(string notasIds, int idConcepto);

        /// <summary>
        /// POST with WrappedRequest: the body is a JSON object with idEncab, campo and value
        /// members. value is declared as object, so its CLR type is whatever the JSON serializer
        /// produces for that member, not a declared type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosSaveChangesByCampo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI EncabezadosSaveChangesByCampo(int idEncab, string campo, object value);

        /// <summary>
        /// empresa, numDocumento and tipDocumento must parse as int for the request to reach the
        /// method. prefijo arrives as raw text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadoNumeracionDuplicado?empresa={empresa}&prefijo={prefijo}&numDocumento={numDocumento}&tipDocumento={tipDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EncabezadoNumeracionDuplicado(int empresa, string prefijo, int numDocumento, int tipDocumento);

        /// <summary>
        /// The C# default IdEncab = 0 only serves in-process callers. Over HTTP, an omitted IdEncab
        /// query variable also arrives as 0 because WCF passes the type's default. For example,
        /// EncabezadoNumeracionDuplicado_V2?empresa=1&amp;prefijo=A&amp;numDocumento=5&amp;tipDocumento=2
        /// behaves like IdEncab=0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadoNumeracionDuplicado_V2?empresa={empresa}&prefijo={prefijo}&numDocumento={numDocumento}&tipDocumento={tipDocumento}&IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EncabezadoNumeracionDuplicado_V2(int empresa, string prefijo, int numDocumento, int tipDocumento, int IdEncab = 0);

        /// <summary>
        /// A GET keyed by an int idEncab that returns one EntidadBaseUI rather than a bool.
        /// Encabezados_ContDeleteALL in the EncabezadosCont contract has the same shape.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosDeleteAll?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI EncabezadosDeleteAll(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosGet?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> VEncabezadosGet(int idEncab);

        /// <summary>
        /// Returns the same VEncabezados_NoRef rows as VEncabezadosGet, but idEncab is a string
        /// here instead of an int, so WCF does no numeric check on it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosGetVarios?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> VEncabezadosGetVarios(string idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosGetEmails?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> VEncabezadosGetEmails(string idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosEspecialGet?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EncabezadosEspecial_NoRef> EncabezadosEspecialGet(int idEncab);

        /// <summary>
        /// Unlike EncabezadosSaveChanges, these three return bool instead of ModificacionUI_V2.
        /// They share the EncabezadosEspecialSaveChanges URI and split by verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosEspecialSaveChanges_CREATE(EncabezadosEspecial_NoRef enc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosEspecialSaveChanges_UPDATE(EncabezadosEspecial_NoRef enc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosEspecialSaveChanges_DELETE(EncabezadosEspecial_NoRef enc);

        /// <summary>
        /// The template has no query part, so the result depends on no request input.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EstadosFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosFillCombosById?IdEstado={IdEstado}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EstadosFillCombosById(int IdEstado);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Estados_NoRef> EstadosFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosDocsUpdate?iddocumento={iddocumento}&estados={estados}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EstadosDocsUpdate(int iddocumento, string estados);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosEstadosSelect?idDocumento={idDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EncabezadosEstadosSelect(int idDocumento);

        /// <summary>
        /// Takes the same idDocumento as EncabezadosEstadosSelect, but replies with a single JSON
        /// string instead of an EntidadBaseUI list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosEstadosSelectString?idDocumento={idDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string EncabezadosEstadosSelectString(int idDocumento);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Estados_NoRef> EstadosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int EstadosMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadoDuplicado?IdEst={IdEst}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EstadoDuplicado(int IdEst);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosContFind?todos={todos}&cuentas={cuentas}&clientes={clientes}&ccostos={ccostos}&documentos={documentos}&deducible={deducible}&rangoini={rangoini}&rangofin={rangofin}&fechaini={fechaini}&fechafin={fechafin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosCont_NoRef> VEncabezadosContFind(bool todos, string cuentas, string clientes, string ccostos, string documentos, string deducible, string rangoini, string rangofin, string fechaini, string fechafin);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TiposEncabezadosFillCombos?idsTipos={idsTipos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> TiposEncabezadosFillCombos(string idsTipos);

        /// <summary>
        /// documento and empresa are strings here, while EncabezadoNumeracionDuplicado takes
        /// empresa as an int, so values that are not numbers still reach this method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosLLavesFind?todos={todos}&documento={documento}&empresa={empresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Llaves_NoRef> EncabezadosLLavesFind(bool todos, string documento, string empresa);

        /// <summary>
        /// The create form of EncabezadosLLavesSaveChanges. The PUT and DELETE forms on the same
        /// URI are declared in IZSR_Encabezados.Out.Hidden.cs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosLLavesSaveChanges_CREATE(Encabezados_Llaves_NoRef llave);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncContFillCombos?idsEncabCont={idsEncabCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EncContFillCombos(string idsEncabCont);

        /// <summary>
        /// The template has no query, so the whole list comes from the implementation with no
        /// filter sent by the client.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getListVEncabezados", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VEncabezados_NoRef> getListVEncabezados();

    }
}
