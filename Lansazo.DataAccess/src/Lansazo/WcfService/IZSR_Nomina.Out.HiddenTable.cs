/*
 * Extends the IZSR_Nomina REST contract with payroll operations in two binding styles. Query-only
 * GETs take scalar arguments from the URI and return JSON. Operations that take an object or a
 * list read it from the request body: bare when there is one parameter, wrapped in a JSON object
 * keyed by parameter name when there are several. The create, update and delete forms of one
 * entity share a path and differ only in their HTTP verb.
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
    public partial interface IZSR_Nomina
    {
        /// <summary>
        /// POST with the Nomina_Clasificacion_NoRef as the bare body. The ModificacionUI_V2 result
        /// is returned unwrapped.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaClasifSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaClasifSaveChanges_CREATE(Nomina_Clasificacion_NoRef clasf);

        /// <summary>
        /// PUT on the same path. Only the verb separates it from _CREATE, so each of the three
        /// forms must keep its own method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaClasifSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaClasifSaveChanges_UPDATE(Nomina_Clasificacion_NoRef clasf);

        /// <summary>
        /// DELETE also expects the full object in the body, not an identifier in the URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaClasifSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaClasifSaveChanges_DELETE(Nomina_Clasificacion_NoRef clasf);

        /// <summary>
        /// IdPlantilla is bound as raw text. No numeric parsing happens at the binding layer, so
        /// any string reaches the method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaItemsFillCombosMan?IdPlantilla={IdPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<NominaItemsUI> NominaItemsFillCombosMan(string IdPlantilla);

        /// <summary>
        /// A List&lt;int&gt; cannot bind to a query variable, so this lookup is a POST whose bare
        /// body is a JSON array, for example [3,7,9].
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaItemsFillCombosById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        List<NominaItemsUI> NominaItemsFillCombosById(List<int> idItems);

        /// <summary>
        /// GET ComisionesGet?opc=2 calls ComisionesGet(2). A value that does not parse as an
        /// integer fails the request before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ComisionesGet?opc={opc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Comisiones_Configuracion_NoRef> ComisionesGet(int opc);

        /// <summary>
        /// Returns a bare int as the whole JSON response, for example 42, not an object holding it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ComisionesConfigSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ComisionesConfigSaveChanges_CREATE(Comisiones_Configuracion comi);

        /// <summary>
        /// PUT counterpart on the ComisionesConfigSaveChanges path. The body is a
        /// Comisiones_Configuracion, not a _NoRef type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ComisionesConfigSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ComisionesConfigSaveChanges_UPDATE(Comisiones_Configuracion comi);

        /// <summary>
        /// DELETE form. It shares the path and the body type with _CREATE and _UPDATE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ComisionesConfigSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ComisionesConfigSaveChanges_DELETE(Comisiones_Configuracion comi);

        /// <summary>
        /// The same verb set for Comisiones_ConfiguracionDet on its own path, so its routes never
        /// collide with the ComisionesConfigSaveChanges ones.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ComisionesConfigDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ComisionesConfigDetSaveChanges_CREATE(Comisiones_ConfiguracionDet comi);

        /// <summary>
        /// PUT form for the Comisiones_ConfiguracionDet body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ComisionesConfigDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ComisionesConfigDetSaveChanges_UPDATE(Comisiones_ConfiguracionDet comi);

        /// <summary>
        /// DELETE form. Like its siblings, it answers with a bare int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ComisionesConfigDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int ComisionesConfigDetSaveChanges_DELETE(Comisiones_ConfiguracionDet comi);

        /// <summary>
        /// Three integers come from the query, for example
        /// NominaMovimientosClasifGet?IdEncab=10&amp;idCliente=4&amp;idClasif=2. Each template
        /// variable must match a parameter name or the host fails to open.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaMovimientosClasifGet?IdEncab={IdEncab}&idCliente={idCliente}&idClasif={idClasif}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Movimientos_NoRef> NominaMovimientosClasifGet(int IdEncab, int idCliente, int idClasif);

        /// <summary>
        /// IdContratos is a single string query value. The binding layer neither splits nor
        /// validates it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratosFillsCombos?IdContratos={IdContratos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaContratosFillsCombos(string IdContratos);

        /// <summary>
        /// Takes no arguments, so WrappedRequest has nothing to wrap. The sequence is returned as a
        /// bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratosFillsCombosTotal", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaContratosFillsCombosTotal();

        /// <summary>
        /// Same result type as NominaContratosFillsCombos, but selected by an integer IdCliente,
        /// which must parse as int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratosFillsCombosById?IdCliente={IdCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaContratosFillsCombosById(int IdCliente);

        /// <summary>
        /// idContratos is bound as raw text, like IdContratos in NominaContratosFillsCombos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratosFillsByIdsContratos?idContratos={idContratos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaContratosFillsByIdsContratos(string idContratos);

        /// <summary>
        /// empresa is an int here, so a non-numeric value fails the request before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpleadosPrestacionesGet?empresa={empresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VNominaCorte_NoRef> EmpleadosPrestacionesGet(int empresa);

        /// <summary>
        /// fechaIni and fechaFin are DateTime, so the query-string converter parses them before the
        /// call. An unreadable date fails the request, which does not happen for the string dates
        /// taken elsewhere.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LiqPrestacionesNomina?idContrato={idContrato}&fechaIni={fechaIni}&fechaFin={fechaFin}&IdItem={IdItem}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<LiqPrestacionesNomina_Result_NoRef> LiqPrestacionesNomina(string idContrato, DateTime fechaIni, DateTime fechaFin, int IdItem);

        /// <summary>
        /// Mixes a string idContrato, a parsed DateTime fechaFin and an int IdEncab. The bool
        /// result is a bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LiqVacacionesNominaByControl?idContrato={idContrato}&fechaFin={fechaFin}&IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LiqVacacionesNominaByControl(string idContrato, DateTime fechaFin, int IdEncab);

        /// <summary>
        /// Unlike LiqVacacionesNominaByControl, fechaFin here is a string, so the binding layer
        /// accepts any text without date parsing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LiqVacacionesNomina?idContrato={idContrato}&fechaFin={fechaFin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<LiquidarVacacionesNomina_Result_NoRef> LiqVacacionesNomina(string idContrato, string fechaFin);

        /// <summary>
        /// POST with WrappedRequest, so the body is one JSON object with a member per parameter,
        /// for example
        /// {"vacaciones":[...],"terceros":"...","IdItem":5,"FechaIni":"...","FechaFin":"...","IdEncab":9}.
        /// Renaming a parameter changes the member name clients must send.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GenerarMovVacaciones", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool GenerarMovVacaciones(List<LiquidarVacacionesNomina_Result> vacaciones, string terceros, int IdItem, string FechaIni, string FechaFin, int IdEncab);

        /// <summary>
        /// Bare POST whose whole body is a JSON array of MovimientosLiqUI objects.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaSaveChangesArray", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaSaveChangesArray(List<MovimientosLiqUI> movs);

        /// <summary>
        /// Returns a bare JSON array of integers, for example [1,4].
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PrestacionesLiqByCli?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> PrestacionesLiqByCli(int idEncab);

        /// <summary>
        /// Takes idCliente as a string, while NominaVacacionesGet takes it as an int. Both bind it
        /// by name from the query.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaPrestacionesDeleteAll?idEncab={idEncab}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaPrestacionesDeleteAll(int idEncab, string idCliente);

        /// <summary>
        /// idEncab and idCliente must both parse as int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaVacacionesGet?idEncab={idEncab}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetVacaciones_Result_NoRef> NominaVacacionesGet(int idEncab, int idCliente);

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaConfiguracionComisionesGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Comisiones_Configuracion_NoRef> NominaConfiguracionComisionesGet();

        /// <summary>
        /// GET NominaConfiguracionComisionesDuplicada?IdComi=3 calls the method with 3, and true or
        /// false is the whole response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaConfiguracionComisionesDuplicada?IdComi={IdComi}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaConfiguracionComisionesDuplicada(int IdComi);

        /// <summary>
        /// The body is a Nomina_Comisiones_Configuracion, and the EntidadBaseUI result is returned
        /// unwrapped.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaConfiguracionComisionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI NominaConfiguracionComisionesSaveChanges_CREATE(Nomina_Comisiones_Configuracion comi);

        /// <summary>
        /// PUT form on the same path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaConfiguracionComisionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI NominaConfiguracionComisionesSaveChanges_UPDATE(Nomina_Comisiones_Configuracion comi);

        /// <summary>
        /// DELETE form on the same path. It again reads the object from the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaConfiguracionComisionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI NominaConfiguracionComisionesSaveChanges_DELETE(Nomina_Comisiones_Configuracion comi);

        /// <summary>
        /// Takes no arguments. The int result is the whole JSON response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaConfiguracionComisionesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NominaConfiguracionComisionesMaxima();

        /// <summary>
        /// IdClientes is one string query value bound without parsing, alongside an int
        /// IdNomComision.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaConfiguracionComisionesEmpleadosUpdate?IdNomComision={IdNomComision}&IdClientes={IdClientes}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaConfiguracionComisionesEmpleadosUpdate(int IdNomComision, string IdClientes);

        /// <summary>
        /// Returns EntidadBaseUI items for one int IdNomComision.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaConfiguracionComisionesEmpleadosSelect?IdNomComision={IdNomComision}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaConfiguracionComisionesEmpleadosSelect(int IdNomComision);

        /// <summary>
        /// idcomi must parse as int, and the result is a bare bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaConfiguracionComisionesDeleteAll?idcomi={idcomi}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaConfiguracionComisionesDeleteAll(int idcomi);

        /// <summary>
        /// Four query values, two ints and two strings, for example
        /// LiquidarNominaHijos?idEncab=10&amp;IdEmpresa=1&amp;idEmpleado=...&amp;idNomMov=... The
        /// strings reach the method unparsed.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LiquidarNominaHijos?idEncab={idEncab}&IdEmpresa={IdEmpresa}&idEmpleado={idEmpleado}&idNomMov={idNomMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LiquidarNominaHijos(int idEncab, int IdEmpresa, string idEmpleado, string idNomMov);

        /// <summary>
        /// idEncab is parsed as an int, while idNomMov stays text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DispersarNomina?idEncab={idEncab}&idNomMov={idNomMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool DispersarNomina(int idEncab, string idNomMov);

        /// <summary>
        /// Bare POST of a Nomina_Notas. The result is a JSON bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaNotasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaNotasSaveChanges_CREATE(Nomina_Notas NomNot);

        /// <summary>
        /// PUT form of NominaNotasSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaNotasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaNotasSaveChanges_UPDATE(Nomina_Notas NomNot);

        /// <summary>
        /// DELETE form of NominaNotasSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaNotasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaNotasSaveChanges_DELETE(Nomina_Notas NomNot);
    }
}
