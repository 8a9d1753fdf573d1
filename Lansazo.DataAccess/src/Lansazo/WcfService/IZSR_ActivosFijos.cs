/*
 * Declares the fixed-asset half of the REST service: saving accounting movements and asset
 * records, matching depreciation projections with accounting entries, generating depreciation, and
 * the lookups and pick lists that feed the asset screens. The interface is partial; its other part
 * adds GetProyeccionesActivosPend under the same contract. For the three SaveChanges pairs, WCF
 * routes by the pair of UriTemplate and HTTP verb. A client therefore picks create, update or
 * delete only by the verb it sends to the same path.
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
    /// REST contract of ActivosFijos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ActivosFijos
    {
        /// <summary>
        /// Bare body style means the JSON body is the movement object itself, not an object with an
        /// ActContab property.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ActivosContabSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ActivosContabSaveChanges_CREATE(Lansazo.DataAccess.Inventarios_ActivosFijos_MovContable_NoRef ActContab);

        /// <summary>
        /// Same path as the CREATE form; WCF sends PUT requests here and POST requests to the
        /// CREATE form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ActivosContabSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ActivosContabSaveChanges_UPDATE(Lansazo.DataAccess.Inventarios_ActivosFijos_MovContable_NoRef ActContab);

        /// <summary>
        /// The movement to delete travels in the request body, so the client must send a JSON body
        /// with the DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ActivosContabSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ActivosContabSaveChanges_DELETE(Lansazo.DataAccess.Inventarios_ActivosFijos_MovContable_NoRef ActContab);

        /// <summary>
        /// WCF converts idProy and idContab to int before the method runs, so a non-numeric value
        /// fails the request at that step.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActivosMatchManual?idProy={idProy}&idContab={idContab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ActivosMatchManual(int idProy, int idContab);

        /// <summary>
        /// Same query names as ActivosMatchManual, but taken as strings, which leaves their parsing
        /// to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActivosMatchDeleteAll?idProy={idProy}&idContab={idContab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ActivosMatchDeleteAll(string idProy, string idContab);

        /// <summary>
        /// WrappedRequest makes the body one JSON object whose properties are named after the
        /// parameters, for example {"Proy":[...],"IdEncab":5,"IdCliente":7}.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ActivosFijosMatchPendientes", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ActivosFijosMatchPendientes(List<Lansazo.DataAccess.ProyeccionesPendientesUI> Proy, int IdEncab, int IdCliente);

        /// <summary>
        /// The body wraps both arguments, as in {"encContList":[[...],[...]],"enc":{...}}. The
        /// outer list holds lists of pending projections.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ActivosFijosMatchPendientesByAgrup", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> ActivosFijosMatchPendientesByAgrup(List<List<Lansazo.DataAccess.ProyeccionesPendientesUI>> encContList, Encabezados_NoRef enc);

        /// <summary>
        /// esAgrup is parsed from "true" or "false"; fecha and cuentas arrive as raw text, e.g.
        /// ?fecha=...&amp;idActivo=3&amp;cuentas=...&amp;esAgrup=true.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetActivosFijosAgrupados?fecha={fecha}&idActivo={idActivo}&cuentas={cuentas}&esAgrup={esAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetActivosFijosAgrup_Result_NoRef> GetActivosFijosAgrupados(string fecha, string idActivo, string cuentas, bool esAgrup);

        /// <summary>
        /// Takes the same query string as GetActivosFijosAgrupados, so a client can switch between
        /// the two by changing only the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetActivosFijosDet?fecha={fecha}&idActivo={idActivo}&cuentas={cuentas}&esAgrup={esAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetActivosFijosDet_Result_NoRef> GetActivosFijosDet(string fecha, string idActivo, string cuentas, bool esAgrup);

        /// <summary>
        /// Unlike ActivosContabSaveChanges_DELETE, this is a POST whose bare body is a
        /// VActivos_FijosContables row, and it answers with a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ActivosContabDelete", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ActivosContabDelete(VActivos_FijosContables contab);

        /// <summary>
        /// The asset SaveChanges forms return a ModificacionUI_V2 object instead of the int that
        /// the accounting-movement forms return.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ActivosFijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ActivosFijosSaveChanges_CREATE(Inventarios_ActivosFijos_NoRef activoFijo);

        /// <summary>
        /// PUT on the same path as the asset CREATE form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ActivosFijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ActivosFijosSaveChanges_UPDATE(Inventarios_ActivosFijos_NoRef activoFijo);

        /// <summary>
        /// DELETE on the same path; as with the movement delete, the asset is sent in the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ActivosFijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ActivosFijosSaveChanges_DELETE(Inventarios_ActivosFijos_NoRef activoFijo);

        /// <summary>
        /// A GET with no arguments, so the wrapped body style has nothing to wrap. The result is a
        /// JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActivosFijosAgrupFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ActivosAgrupacionesUI> ActivosFijosAgrupFillCombos();

        /// <summary>
        /// Returns the asset pick list as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActivosFijosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ActivosFijosFillCombos();

        /// <summary>
        /// idinv must parse as int; the answer is a single asset object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActivosFijosGet?idinv={idinv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Inventarios_ActivosFijos_NoRef ActivosFijosGet(int idinv);

        /// <summary>
        /// A parameterless pick list, like ActivosFijosFillCombos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActivosFijosMetodosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ActivosFijosMetodosFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActivosFijosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}&contabilidad={contabilidad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VActivosFijos_NoRef> ActivosFijosFind(bool todos, string codigo, string descripcion, string contabilidad);

        /// <summary>
        /// All eight arguments ride in the query string. ValorCuota and Valorizacion are converted
        /// with the invariant culture, so a decimal is written with a point, e.g.
        /// ValorCuota=1500.50. UnidProducidas stays text for the implementation to read.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarDepreciacion?facTiempo={facTiempo}&Idtipo={Idtipo}&idActivo={idActivo}&idSecuencia={idSecuencia}&ValorCuota={ValorCuota}&UnidProducidas={UnidProducidas}&esRecal={esRecal}&Valorizacion={Valorizacion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool GenerarDepreciacion(int facTiempo, int Idtipo, int idActivo, int idSecuencia, decimal ValorCuota, string UnidProducidas, bool esRecal, decimal Valorizacion);

        /// <summary>
        /// Both keys are parsed as int before the call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActivosProyeccionesGet?idAct={idAct}&idTipo={idTipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_ActivosFijos_Proyeccion_NoRef> ActivosProyeccionesGet(int idAct, int idTipo);

        /// <summary>
        /// Returns one int for the given inventory id.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetActivosFijosContable?idInventario={idInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetActivosFijosContable(int idInventario);

        /// <summary>
        /// Returns the accounting rows of an inventory item as a JSON array of
        /// VActivos_FijosContables_NoRef.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VActivosFijosContablesGet?idInventario={idInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VActivos_FijosContables_NoRef> VActivosFijosContablesGet(int idInventario);

    }
}
