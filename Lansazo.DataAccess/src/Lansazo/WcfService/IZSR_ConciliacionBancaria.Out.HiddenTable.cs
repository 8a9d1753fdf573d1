/*
 * Declares the configuration side of the conciliacion bancaria contract: reading and saving the
 * configuration, its agrupaciones and its comodines, filling selection lists, associating
 * accounts, removing matches and reading an account balance. Each save is a triple of operations
 * sharing one URI, told apart only by POST, PUT or DELETE, so the client picks create, update or
 * delete through the verb. Single-object saves take a bare JSON body that is the object itself,
 * while the comodines saves wrap two arguments in one body. Every other operation is a GET whose
 * arguments come from the query string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_ConciliacionBancaria
    {
        /// <summary>
        /// The query-string name idConcil must match the parameter name for WCF to bind it; the
        /// rows come back as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacioConfiGet?idConcil={idConcil}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Configuracion_NoRef> ConciliacioConfiGet(int idConcil);

        /// <summary>
        /// With a bare body, the request body is the JSON of one
        /// ConciliacionBanc_Configuracion_NoRef, with no wrapper object around it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConciliacionConfiSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ConciliacionConfiSaveChanges_CREATE(ConciliacionBanc_Configuracion_NoRef confi);

        /// <summary>
        /// This operation uses the same URI as the create form; only the PUT verb routes the body
        /// here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ConciliacionConfiSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ConciliacionConfiSaveChanges_UPDATE(ConciliacionBanc_Configuracion_NoRef confi);

        /// <summary>
        /// The DELETE request carries the whole configuration object as its body, not just a key.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ConciliacionConfiSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ConciliacionConfiSaveChanges_DELETE(ConciliacionBanc_Configuracion_NoRef confi);

        /// <summary>
        /// This operation returns IEnumerable, while the concordancia counterpart below returns
        /// List; both serialize to the same JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionAgrupacionesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ConciliacionAgrupacionesFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionConcordanciaFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> ConciliacionConcordanciaFillsCombos();

        /// <summary>
        /// Agrupacion saves return bool, whereas the configuration saves return int, so callers
        /// must read the two results differently.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConciliacionBancariaAgrupacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ConciliacionBancariaAgrupacionSaveChanges_CREATE(ConciliacionBanc_Config_Agrup_NoRef concil);

        /// <summary>
        /// The URI is shared with the POST and DELETE forms; the verb alone selects the update.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ConciliacionBancariaAgrupacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ConciliacionBancariaAgrupacionSaveChanges_UPDATE(ConciliacionBanc_Config_Agrup_NoRef concil);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ConciliacionBancariaAgrupacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ConciliacionBancariaAgrupacionSaveChanges_DELETE(ConciliacionBanc_Config_Agrup_NoRef concil);

        /// <summary>
        /// IdAgrups is a single string, so several agrupaciones travel in one query value whose
        /// layout is left to the implementation; Idconcil must parse as int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UpdateConciliacionAgrups?Idconcil={Idconcil}&IdAgrups={IdAgrups}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UpdateConciliacionAgrups(int Idconcil, string IdAgrups);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionBancComodinesGet?idConcil={idConcil}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ConciliacionBanc_Config_Cuentas_NoRef> ConciliacionBancComodinesGet(int idConcil);

        /// <summary>
        /// Tipo arrives as a query-string bool, either Tipo=true or Tipo=false; any other text
        /// fails conversion before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionComodinesUpdate?Idconcil={Idconcil}&IdConfig={IdConfig}&Tipo={Tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ConciliacionComodinesUpdate(int Idconcil, int IdConfig, bool Tipo);

        /// <summary>
        /// Because the request is wrapped and has two parameters, the body must be one JSON object
        /// with members named conCuen and IdConcil, for example {"conCuen":{...},"IdConcil":7}.
        /// Renaming either parameter changes the JSON that clients must send.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ConciliacionComodinesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ConciliacionComodinesSaveChanges_CREATE(ConciliacionBanc_Config_Cuentas_NoRef conCuen, int IdConcil);

        /// <summary>
        /// This operation expects the same wrapped two-member body as the create form, sent with
        /// PUT.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ConciliacionComodinesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ConciliacionComodinesSaveChanges_UPDATE(ConciliacionBanc_Config_Cuentas_NoRef conCuen, int IdConcil);

        /// <summary>
        /// The DELETE form also carries the wrapped body, so the IdConcil member is required here
        /// too.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ConciliacionComodinesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ConciliacionComodinesSaveChanges_DELETE(ConciliacionBanc_Config_Cuentas_NoRef conCuen, int IdConcil);

        /// <summary>
        /// Idconcil is the only input, and the bool is the only outcome reported to the caller.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionAsociarCuentas?Idconcil={Idconcil}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ConciliacionAsociarCuentas(int Idconcil);

        /// <summary>
        /// No conciliacion id is passed; the two movement strings are the only inputs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConciliacionMatchDeleteAll?IdMovExt={IdMovExt}&IdMovCont={IdMovCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ConciliacionMatchDeleteAll(string IdMovExt, string IdMovCont);

        /// <summary>
        /// The result is a decimal, yet all five inputs, including the date and IFRS, are strings,
        /// so their parsing and validation happen in the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetSaldoCuenta?fechaFin={fechaFin}&cuentaIni={cuentaIni}&cuentaFin={cuentaFin}&IdEmpresas={IdEmpresas}&IFRS={IFRS}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal GetSaldoCuenta(string fechaFin, string cuentaIni, string cuentaFin, string IdEmpresas, string IFRS);
    }
}
