/*
 * Maps HTTP requests onto bank-reconciliation operations through WCF's web programming model: each
 * member pairs a verb with a URI template, and the dispatcher binds query-string variables by name
 * to the method's parameters, or deserializes the JSON body into its single object parameter. Five
 * groups follow the same pattern: reconciliation types, account configurations, headers, statement
 * movements and accounting movements. Each group has read queries plus a SaveChanges triple that
 * shares one URI and is told apart only by POST, PUT or DELETE. No state lives here, and no call
 * order is imposed. The types are the only link between groups, for example the EntidadBaseUI
 * result that the SaveChanges forms return.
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
    /// REST contract of ConciliacionBancaria: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ConciliacionBancaria
    {
        /// <summary>
        /// ids reaches the method as one raw string taken from the query; the contract neither
        /// splits nor checks it, so any list format is up to the implementing method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionTipoGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Tipos_NoRef> ConciliacionTipoGet(string ids);

        /// <summary>
        /// Same query shape and result type as ConciliacionTipoGet but a separate path, so a client
        /// chooses the operation by path alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionTipoBusquedaID?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Tipos_NoRef> ConciliacionTipoBusquedaID(string ids);

        /// <summary>
        /// WrappedRequest wraps only the request, so the response body is the bare JSON number,
        /// e.g. 7, not an object holding it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionTipoMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ConciliacionTipoMaxima();

        /// <summary>
        /// With Bare, the JSON body is the ConciliacionBanc_Tipos_NoRef itself and is not wrapped
        /// in a property named con_tipo. WCF allows only one body parameter in this style, so a
        /// second non-URI parameter would stop the service from opening.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConciliacionTipoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionTipoSaveChanges_CREATE(ConciliacionBanc_Tipos_NoRef con_tipo);

        /// <summary>
        /// Shares its URI with the CREATE and DELETE forms; WCF tells them apart by verb, so each
        /// pair of template and method must stay unique or dispatch becomes ambiguous at startup.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ConciliacionTipoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionTipoSaveChanges_UPDATE(ConciliacionBanc_Tipos_NoRef con_tipo);

        /// <summary>
        /// The DELETE request carries the full object as its JSON body rather than an id in the
        /// URI, so clients must send a body with this verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ConciliacionTipoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionTipoSaveChanges_DELETE(ConciliacionBanc_Tipos_NoRef con_tipo);

        /// <summary>
        /// id is a long converted from query text before the call, so ?id=15 arrives as 15, while
        /// text that does not parse as a number fails the request before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionTipoValidarCodigo?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ConciliacionTipoValidarCodigo(long id);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionTipoFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Tipos_NoRef> ConciliacionTipoFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Here id is an int, unlike the long in ConciliacionTipoValidarCodigo, so ?id=3000000000
        /// fails conversion here although it would bind there.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionTipoCampoEspecial?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ConciliacionTipoCampoEspecial(int id);

        /// <summary>
        /// Same raw-string ids rule as the type queries, applied to account configurations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionBancariaConfigurarCuentasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Config_Cuentas_NoRef> ConciliacionBancariaConfigurarCuentasGet(string ids);

        /// <summary>
        /// Second SaveChanges triple, with the same Bare-body rule; the parameter name conciliacion
        /// does not appear in the JSON.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConciliacionBancariaConfigurarCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges_CREATE(ConciliacionBanc_Config_Cuentas_NoRef conciliacion);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ConciliacionBancariaConfigurarCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges_UPDATE(ConciliacionBanc_Config_Cuentas_NoRef conciliacion);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ConciliacionBancariaConfigurarCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges_DELETE(ConciliacionBanc_Config_Cuentas_NoRef conciliacion);

        /// <summary>
        /// Takes no arguments and returns EntidadBaseUI items, the same type that the SaveChanges
        /// forms return, rather than the configuration type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionBancariaConfigurarCuentasFillComboCuenta", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ConciliacionBancariaConfigurarCuentasFillComboCuenta();

        /// <summary>
        /// IdAgrup binds here as a string, whereas ConciliacionAgrupacionDuplicado takes it as an
        /// int; the same query text therefore goes through different conversions in the two
        /// operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionBancariaConfigurarCuentaFind?todos={todos}&PalabraClave={PalabraClave}&IdAgrup={IdAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Config_Cuentas_NoRef> ConciliacionBancariaConfigurarCuentaFind(bool todos, string PalabraClave, string IdAgrup);

        /// <summary>
        /// The query value must parse as int, or the call fails before the method is reached.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionAgrupacionDuplicado?IdAgrup={IdAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ConciliacionAgrupacionDuplicado(int IdAgrup);

        /// <summary>
        /// Like ConciliacionTipoMaxima, it returns a bare JSON number and takes no parameters.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionAgrupacionMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ConciliacionAgrupacionMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionEncFind?todos={todos}&banco={banco}&descripcion={descripcion}&codigo={codigo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Encabezados_NoRef> ConciliacionEncFind(bool todos, string banco, string descripcion, string codigo);

        /// <summary>
        /// Header triple: POST, PUT and DELETE on ConciliacionEncSaveChanges, each taking the
        /// header as the whole JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConciliacionEncSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionEncSaveChanges_CREATE(ConciliacionBanc_Encabezados_NoRef ConEnc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ConciliacionEncSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionEncSaveChanges_UPDATE(ConciliacionBanc_Encabezados_NoRef ConEnc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ConciliacionEncSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionEncSaveChanges_DELETE(ConciliacionBanc_Encabezados_NoRef ConEnc);

        /// <summary>
        /// Returns headers selected by the raw ids string, using the same result type as
        /// ConciliacionEncFind.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionEncGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Encabezados_NoRef> ConciliacionEncGet(string ids);

        /// <summary>
        /// Movements are looked up by idConci, a single int rather than an ids string, so one
        /// request covers one reconciliation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionMovGet?idConci={idConci}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_MovExtracto_NoRef> ConciliacionMovGet(int idConci);

        /// <summary>
        /// Statement-movement triple; ConMov is the entire JSON body for all three verbs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConciliacionMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionMovSaveChanges_CREATE(ConciliacionBanc_MovExtracto_NoRef ConMov);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ConciliacionMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionMovSaveChanges_UPDATE(ConciliacionBanc_MovExtracto_NoRef ConMov);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ConciliacionMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionMovSaveChanges_DELETE(ConciliacionBanc_MovExtracto_NoRef ConMov);

        /// <summary>
        /// Returns CombosUI items instead of EntidadBaseUI, so its JSON shape differs from the
        /// account combo above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> ConciliacionTiposFillsCombos();

        /// <summary>
        /// The path has no Conciliacion prefix, and the variable is spelled idConcil, not the
        /// idConci of ConciliacionMovGet; clients must use each template's own spelling.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VContablesConcilGet?idConcil={idConcil}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VContablesConcil_NoRef> VContablesConcilGet(int idConcil);

        /// <summary>
        /// Writes ConciliacionBanc_MovContable_NoRef, not the VContablesConcil_NoRef that
        /// VContablesConcilGet returns, so records read there are not the body type expected here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConciliacionContabSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionContabSaveChanges_CREATE(ConciliacionBanc_MovContable_NoRef ConContab);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ConciliacionContabSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionContabSaveChanges_UPDATE(ConciliacionBanc_MovContable_NoRef ConContab);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ConciliacionContabSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ConciliacionContabSaveChanges_DELETE(ConciliacionBanc_MovContable_NoRef ConContab);

    }
}
