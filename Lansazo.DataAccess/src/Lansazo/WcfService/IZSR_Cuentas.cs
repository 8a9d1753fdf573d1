/*
 * Declares the HTTP endpoints for TiposPuc records and for accounts. They cover id lookups and
 * filtered finds that return record lists, yes-or-no checks on an account code and TiposPuc pair,
 * combo feeds that return EntidadBaseUI or CuentasUI lists, and create, update and delete calls.
 * Each entity's three save calls share one address, and WCF tells them apart only by HTTP verb,
 * with the record carried as the JSON body. WCF converts query arguments from text to the declared
 * parameter type before the implementation runs. One feed uses the Begin/End asynchronous pattern,
 * so it is declared as two methods.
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
    /// REST contract of Cuentas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Cuentas
    {
        /// <summary>
        /// ids reaches the implementation as one raw query-string text that the contract does not
        /// split, so a value such as 4,7 arrives as the single string "4,7".
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasTiposPucGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Cuentas_TiposPuc_NoRef> CuentasTiposPucGet(string ids);

        /// <summary>
        /// The three TiposPuc save calls share this address, and WCF chooses among them by POST,
        /// PUT or DELETE; with Bare, the JSON body is the Cuentas_TiposPuc_NoRef itself, not an
        /// object with a tipoPuc property.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CuentasTiposPucSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CuentasTiposPucSaveChanges_CREATE(Cuentas_TiposPuc_NoRef tipoPuc);

        /// <summary>
        /// Same address and body shape as the create call; only the PUT verb routes a request here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CuentasTiposPucSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CuentasTiposPucSaveChanges_UPDATE(Cuentas_TiposPuc_NoRef tipoPuc);

        /// <summary>
        /// The record to remove travels as the JSON body, so the caller must send a body with the
        /// DELETE request for tipoPuc to be filled.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CuentasTiposPucSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CuentasTiposPucSaveChanges_DELETE(Cuentas_TiposPuc_NoRef tipoPuc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasTiposPucFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Cuentas_TiposPuc_NoRef> CuentasTiposPucFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Cuentas_NoRef> CuentasGet(string ids);

        /// <summary>
        /// codcuenta stays text, so a code such as "0110" keeps its leading zero, whereas idtipopuc
        /// must convert to an int or the request fails.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasGetByCodCuenta?codcuenta={codcuenta}&idtipopuc={idtipopuc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Cuentas_NoRef> CuentasGetByCodCuenta(string codcuenta, int idtipopuc);

        /// <summary>
        /// Account saves answer with ModificacionUI_V2 while the TiposPuc saves above answer with
        /// EntidadBaseUI, so a client of both must read two result shapes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasSaveChanges_CREATE(Cuentas_NoRef cuen);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasSaveChanges_UPDATE(Cuentas_NoRef cuen);

        /// <summary>
        /// As with the TiposPuc delete, the account to remove must arrive as the JSON body of the
        /// DELETE request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasSaveChanges_DELETE(Cuentas_NoRef cuen);

        /// <summary>
        /// Answers with a bare JSON true or false for the pair of cuen and idtipopuc.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasDuplicado?cuen={cuen}&idtipopuc={idtipopuc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CuentasDuplicado(string cuen, int idtipopuc);

        /// <summary>
        /// Here tipoPuc is a string while the combo feeds below take it as an int: a query value of
        /// 3 reaches this method as "3" but reaches CuentasFillsCombos as the number 3, and a
        /// non-numeric value fails only there.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFind?todos={todos}&tipoPuc={tipoPuc}&grupo={grupo}&tipo={tipo}&clasificacion={clasificacion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Cuentas_NoRef> CuentasFind(bool todos, string tipoPuc, string grupo, string tipo, string clasificacion);

        /// <summary>
        /// This and the next three feeds take no query arguments and no body, so WrappedRequest has
        /// nothing to unwrap; each returns its list as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasClasificacionesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CuentasClasificacionesFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CuentasTiposFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasGruposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CuentasGruposFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasTiposPucFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CuentasTiposPucFillsCombos();

        /// <summary>
        /// disable must convert from true or false, and the result is a CuentasUI list rather than
        /// the EntidadBaseUI items of the parameterless feeds.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFillsCombos?tipoPuc={tipoPuc}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CuentasUI> CuentasFillsCombos(int tipoPuc, bool disable);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFillsCombosbyDocs?tipoPuc={tipoPuc}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CuentasUI> CuentasFillsCombosbyDocs(int tipoPuc, bool disable);

        /// <summary>
        /// Declared as List rather than IEnumerable; both serialize to the same JSON array, but
        /// code calling the interface directly gets an indexable list here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFillsCombosbyNiif?tipoPuc={tipoPuc}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CuentasUI> CuentasFillsCombosbyNiif(int tipoPuc, bool disable);

        /// <summary>
        /// Unlike the other account routes, this one begins with Get, so clients must use
        /// GetCuentasMayores as written.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCuentasMayores?idtipopuc={idtipopuc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CuentasUI> GetCuentasMayores(int idtipopuc);

        /// <summary>
        /// Unlike the feeds keyed by tipoPuc, this one identifies the account by the text idCuenta,
        /// which WCF passes through without conversion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFillsCombosById?idCuenta={idCuenta}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CuentasUI> CuentasFillsCombosById(string idCuenta, bool disable);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFillsCombosByIdNiif?idCuenta={idCuenta}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CuentasUI> CuentasFillsCombosByIdNiif(string idCuenta, bool disable);

        /// <summary>
        /// All three query values must convert, two to int and one to bool, or the request fails
        /// before reaching the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFillsCombosByAgrup?tipoPuc={tipoPuc}&idAgrup={idAgrup}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CuentasUI> CuentasFillsCombosByAgrup(int tipoPuc, int idAgrup, bool disable);

        /// <summary>
        /// esOcul is a string here, so a value such as true arrives as the text "true", unlike the
        /// bool esOcul of EmpresasFillsCombos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFillsCombosAll?tipoPuc={tipoPuc}&esOcul={esOcul}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CuentasUI> CuentasFillsCombosAll(int tipoPuc, string esOcul);

        /// <summary>
        /// Declared in this contract although neither its route nor its name starts with Cuentas;
        /// clients address it as ContabCostos_FillCombos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabCostos_FillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ContabCostos_FillCombos();

        /// <summary>
        /// Returns a bare JSON boolean; CuentasPadres and CuentasHijos take the same two arguments
        /// as CuentasDuplicado, so all three accept the same query string after their own route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasPadres?cuen={cuen}&idtipopuc={idtipopuc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CuentasPadres(string cuen, int idtipopuc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasHijos?cuen={cuen}&idtipopuc={idtipopuc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CuentasHijos(string cuen, int idtipopuc);

        /// <summary>
        /// With AsyncPattern, the operation is published as CuentasFillsCombos_Async with the Begin
        /// prefix dropped; only tipoPuc and disable come from the URI, while WCF supplies callback
        /// and asyncStatus.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasFillsCombos_Async?tipoPuc={tipoPuc}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginCuentasFillsCombos_Async(int tipoPuc, bool disable, AsyncCallback callback, object asyncStatus);

        /// <summary>
        /// Has no OperationContract because WCF pairs it with the Begin method by name; its return
        /// value becomes the response body, and renaming either method without the other breaks the
        /// pairing.
        /// </summary>
        IEnumerable<CuentasUI> EndCuentasFillsCombos_Async(IAsyncResult result);
    }
}
