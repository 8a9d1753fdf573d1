/*
 * Declares the part of the IZSR_Nomina REST contract that carries the [ServiceContract] attribute.
 * Because the interface is partial, that attribute and its name also cover the operations in the
 * interface's other declarations. Each member pairs [OperationContract] with a WebInvoke that
 * fixes its verb, path and JSON formats. The host builds one routing table from all of them when
 * it opens, so any of these makes the service fail to start rather than fail per request: a
 * template variable with no matching parameter, two operations on one verb and path, or a Bare
 * body with more than one parameter. Parameter names are therefore part of the wire format.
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
    /// REST contract of Nomina: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Nomina
    {
        /// <summary>
        /// A GET that takes all three values from the query, for example
        /// NominaBasesInsert?IdNominaBaseNuevo=8&amp;NomNominaBaseNuevo=...&amp;IdNominaBase=2.
        /// Only the first parses as int; the other two arrive as text, and a value containing &amp;
        /// or # must be percent-encoded or it is cut at that character.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaBasesInsert?IdNominaBaseNuevo={IdNominaBaseNuevo}&NomNominaBaseNuevo={NomNominaBaseNuevo}&IdNominaBase={IdNominaBase}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaBasesInsert(int IdNominaBaseNuevo, string NomNominaBaseNuevo, string IdNominaBase);

        /// <summary>
        /// GET NominaBasesDelete?idBase=7 calls NominaBasesDelete(7). The result is the bare JSON
        /// literal true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaBasesDelete?idBase={idBase}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaBasesDelete(int idBase);

        /// <summary>
        /// Bare POST, so the request body is the Nomina_Bases_NoRef object itself, with no outer
        /// member named nb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaBasesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesSaveChanges_CREATE(DataAccess.Nomina_Bases_NoRef nb);

        /// <summary>
        /// PUT on the same NominaBasesSaveChanges path. The verb alone routes the request here
        /// rather than to _CREATE or _DELETE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaBasesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesSaveChanges_UPDATE(DataAccess.Nomina_Bases_NoRef nb);

        /// <summary>
        /// DELETE reads the full Nomina_Bases_NoRef from the body. No identifier is taken from the
        /// URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaBasesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesSaveChanges_DELETE(DataAccess.Nomina_Bases_NoRef nb);

        /// <summary>
        /// IdBases is one string query value bound as received. If a request omits it, the
        /// parameter arrives as null.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaBasesGet?IdBases={IdBases}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.Nomina_Bases_NoRef> NominaBasesGet(string IdBases);

        /// <summary>
        /// Takes no arguments. The int result is written as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaBasesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NominaBasesMaxima();

        /// <summary>
        /// WrappedRequest on a POST means the body is an object with one member per parameter, for
        /// example {"nomMov":{...},"esDias":true}. Sending the Nomina_Movimientos_NoRef on its own
        /// would not bind.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaMovimientosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaMovimientosItemsSaveChanges_CREATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias);

        /// <summary>
        /// PUT form with the same wrapped body. Only the verb differs from _CREATE.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaMovimientosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaMovimientosItemsSaveChanges_UPDATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias);

        /// <summary>
        /// DELETE form, also wrapped, so the body still carries both nomMov and esDias.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaMovimientosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaMovimientosItemsSaveChanges_DELETE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaConfiguracionFind?todos={todos}&idPlantilla={idPlantilla}&idBase={idBase}&idItem={idItem}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.Nomina_Configuracion_NoRef> NominaConfiguracionFind(bool todos, string idPlantilla, string idBase, string idItem);

        /// <summary>
        /// Bare POST that returns ModificacionUI, not the ModificacionUI_V2 that other SaveChanges
        /// sets in this contract return, so clients read them as separate types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaConfiguracionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionSaveChanges_CREATE(DataAccess.Nomina_Configuracion_NoRef nc);

        /// <summary>
        /// PUT form on NominaConfiguracionSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaConfiguracionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_NoRef nc);

        /// <summary>
        /// DELETE form. The Nomina_Configuracion_NoRef body is required even for this verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaConfiguracionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionSaveChanges_DELETE(DataAccess.Nomina_Configuracion_NoRef nc);

        /// <summary>
        /// The path uses the plural NominaConfiguracionesDeleteAll, separate from the singular
        /// NominaConfiguracion paths. IdConfig must parse as int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaConfiguracionesDeleteAll?IdConfig={IdConfig}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaConfiguracionesDeleteAll(int IdConfig);

        /// <summary>
        /// Bare POST of a Nomina_Configuracion_Cuentas_NoRef. Its parameter shares the name nc with
        /// NominaConfiguracionSaveChanges, which causes no clash because Bare bodies are not keyed
        /// by name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaConfiguracionCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionCuentasSaveChanges_CREATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc);

        /// <summary>
        /// PUT form of NominaConfiguracionCuentasSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaConfiguracionCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionCuentasSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc);

        /// <summary>
        /// DELETE form of NominaConfiguracionCuentasSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaConfiguracionCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionCuentasSaveChanges_DELETE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc);

        /// <summary>
        /// Four query values. IdConfig and idPlantilla parse as int, while IdBase and operacion
        /// pass through as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaBasesItemsPersonalizadaGet?IdBase={IdBase}&IdConfig={IdConfig}&idPlantilla={idPlantilla}&operacion={operacion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.NominaBasesItemsPersonalizadosAndPorContratoUI> NominaBasesItemsPersonalizadaGet(string IdBase, int IdConfig, int idPlantilla, string operacion);

        /// <summary>
        /// idConfig must parse as int. The list comes back as a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaBasesPorContratoGet?idConfig={idConfig}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.Nomina_Bases_PorContrato_NoRef> NominaBasesPorContratoGet(int idConfig);

        /// <summary>
        /// Takes no arguments, so WrappedRequest has no effect on this body-less GET.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaBasesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.EntidadBaseUI> NominaBasesFillCombos();

        /// <summary>
        /// Takes no arguments and returns a bare int. The path is spelled Maximo, while nearby
        /// operations end in Maxima, so clients must use each spelling exactly.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaBasesPersonalizadasMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NominaBasesPersonalizadasMaximo();

        /// <summary>
        /// Bare POST with a Nomina_Bases_Personalizadas_NoRef body and a JSON bool result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaBasesPersonalizadasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesPersonalizadasSaveChanges_CREATE(Nomina_Bases_Personalizadas_NoRef nbp);

        /// <summary>
        /// PUT form of NominaBasesPersonalizadasSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaBasesPersonalizadasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesPersonalizadasSaveChanges_UPDATE(Nomina_Bases_Personalizadas_NoRef nbp);

        /// <summary>
        /// DELETE form of NominaBasesPersonalizadasSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaBasesPersonalizadasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesPersonalizadasSaveChanges_DELETE(Nomina_Bases_Personalizadas_NoRef nbp);

        /// <summary>
        /// The same verb set for Nomina_Bases_PorContrato_NoRef, but the result is an int rather
        /// than a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaBasesPorContratoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaBasesPorContratoSaveChanges_CREATE(Nomina_Bases_PorContrato_NoRef nbp);

        /// <summary>
        /// PUT form of NominaBasesPorContratoSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaBasesPorContratoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaBasesPorContratoSaveChanges_UPDATE(Nomina_Bases_PorContrato_NoRef nbp);

        /// <summary>
        /// DELETE form of NominaBasesPorContratoSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaBasesPorContratoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaBasesPorContratoSaveChanges_DELETE(Nomina_Bases_PorContrato_NoRef nbp);

        /// <summary>
        /// Takes no arguments. The decimal array is serialized as a bare JSON array of numbers, for
        /// example [1.5,2].
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaValoresGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal[] NominaValoresGet();

        /// <summary>
        /// Cliente and IdEncab must parse as int, while IdEncabMovNom arrives as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaMovimientosDeleteALL?Cliente={Cliente}&IdEncab={IdEncab}&IdEncabMovNom={IdEncabMovNom}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaMovimientosDeleteALL(int Cliente, int IdEncab, string IdEncabMovNom);

        /// <summary>
        /// The only path in this declaration that starts in lowercase. GET
        /// contabilizarNom?idEncab=5 calls the method with 5 and returns a bare bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "contabilizarNom?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool contabilizarNom(int idEncab);

        /// <summary>
        /// Takes no arguments and returns the list as a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaTiposFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> NominaTiposFillCombos();

        /// <summary>
        /// Contrato is parsed as an int, so NominaContratosDeleteALL?Contrato=12 calls the method
        /// with 12.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratosDeleteALL?Contrato={Contrato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaContratosDeleteALL(int Contrato);

        /// <summary>
        /// IdClient is an int but idEmpresa is a string, so a non-numeric idEmpresa still reaches
        /// the method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContratoClienteDuplicado?IdClient={IdClient}&idEmpresa={idEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ContratoClienteDuplicado(int IdClient, string idEmpresa);

        /// <summary>
        /// Takes no arguments. The element type here is EmpleadoNominaUI rather than the
        /// EntidadBaseUI that most FillCombos operations return.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaARPTarifasFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EmpleadoNominaUI> NominaARPTarifasFillCombos();

        /// <summary>
        /// Returns Nomina_Movimientos_NoRef items for one int IdEncab.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaMovimientosGet?IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Movimientos_NoRef> NominaMovimientosGet(int IdEncab);

        /// <summary>
        /// IdEncab and idEmpresa are ints and IdContratos is text, and all three come from the
        /// query.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DesprendibleNominaGet?IdEncab={IdEncab}&IdContratos={IdContratos}&idEmpresa={idEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetDesprendibleNomina_Result_NoRef> DesprendibleNominaGet(int IdEncab, string IdContratos, int idEmpresa);

        /// <summary>
        /// FeIni and FeFin are DateTime values parsed by the query-string converter. The C# default
        /// on esNominaElectronica applies only to in-process callers; over HTTP an omitted value
        /// takes the type's default, which is also false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IdEncabForDesprendibleNominaGet?FeIni={FeIni}&FeFin={FeFin}&IdContratos={IdContratos}&idEmpresa={idEmpresa}&esNominaElectronica={esNominaElectronica}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetDesprendibleNomina_Result_NoRef> IdEncabForDesprendibleNominaGet(DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa, bool esNominaElectronica = false);

        /// <summary>
        /// ids is a single string, and the binding does not split it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaClasifGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Clasificacion_NoRef> NominaClasifGet(string ids);

        /// <summary>
        /// Takes no arguments. The int is the whole JSON response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaClasifMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NominaClasifMaxima();

        /// <summary>
        /// idClasf must parse as int, and the response is the bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaClasifDuplicada?idClasf={idClasf}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaClasifDuplicada(int idClasf);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaClasifFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Clasificacion_NoRef> NominaClasifFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// ParteSup and parteInf are decimals parsed by the query-string converter. A value it
        /// cannot read fails the request before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaGenerarARP?idContrato={idContrato}&ParteSup={ParteSup}&parteInf={parteInf}&idPlantilla={idPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaGenerarARP(int idContrato, decimal ParteSup, decimal parteInf, string idPlantilla);

        /// <summary>
        /// Both IdEncab and tipoAporte come from the query and must parse as int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AportesNominaGet?IdEncab={IdEncab}&tipoAporte={tipoAporte}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VAportesNomina_NoRef> AportesNominaGet(int IdEncab, int tipoAporte);

        /// <summary>
        /// fechaIni and fechaFin are strings here, so the binding accepts any text and does no date
        /// parsing before the call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContratoLiquidado?idContrato={idContrato}&fechaIni={fechaIni}&fechaFin={fechaFin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ContratoLiquidado(int idContrato, string fechaIni, string fechaFin);

        /// <summary>
        /// ids is bound as text, like the other Get operations in this contract that take ids.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VNominaContratosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VNominaContratos_NoRef> VNominaContratosGet(string ids);

        /// <summary>
        /// Every argument, both dates and IdEmpresa included, is a string, so nothing is validated
        /// at binding time.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLiquidacionPrestaciones?fechaIni={fechaIni}&fechaFin={fechaFin}&IdEmpresa={IdEmpresa}&IdItems={IdItems}&IdEmpleado={IdEmpleado}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetLiquidarPrestaciones_Result_NoRef> GetLiquidacionPrestaciones(string fechaIni, string fechaFin, string IdEmpresa, string IdItems, string IdEmpleado);

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TiposCotizanteFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> TiposCotizanteFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TiposCotizanteFind?todos={todos}&id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Tipos_Cotizantes_NoRef> TiposCotizanteFind(bool todos, string id);

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SubTiposCotizanteFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SubTiposCotizanteFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SubTiposCotizanteFind?todos={todos}&id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_SubTipos_Cotizantes_NoRef> SubTiposCotizanteFind(bool todos, string id);

        /// <summary>
        /// Four string query values, for example
        /// GetArchivoPagoSeguridad?fechaIni=...&amp;fechaFin=...&amp;idEmpresas=...&amp;idCentroCosto=...,
        /// none of them parsed before the call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetArchivoPagoSeguridad?fechaIni={fechaIni}&fechaFin={fechaFin}&idEmpresas={idEmpresas}&idCentroCosto={idCentroCosto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetPagoSeguridadSocial_Result_NoRef> GetArchivoPagoSeguridad(string fechaIni, string fechaFin, string idEmpresas, string idCentroCosto);

        /// <summary>
        /// fechaIni is a DateTime here, while GetArchivoPagoSeguridad takes its dates as strings.
        /// idtercero is text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetAportantePagoSeguridad?fechaIni={fechaIni}&idtercero={idtercero}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetAportantePagoSeguridad_Result_NoRef> GetAportantePagoSeguridad(DateTime fechaIni, string idtercero);

        /// <summary>
        /// idCliente must parse as int, while both dates are text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaCantDet?idCliente={idCliente}&fechaIni={fechaIni}&fechaFin={fechaFin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<NominaCantDet_Result_NoRef> NominaCantDet(int idCliente, string fechaIni, string fechaFin);

        /// <summary>
        /// One int and three bools, for example
        /// NominaFacturaGet?idEncab=4&amp;esVend=true&amp;EsCentro=false&amp;CantDet=false. Each
        /// bool must parse or the request fails.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaFacturaGet?idEncab={idEncab}&esVend={esVend}&EsCentro={EsCentro}&CantDet={CantDet}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetNominaFacturar_Result_NoRef> NominaFacturaGet(int idEncab, bool esVend, bool EsCentro, bool CantDet);

        /// <summary>
        /// Bare POST of a Nomina_Contratos_CentroCostos, a type without the _NoRef suffix, with an
        /// int result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaCentrosCostosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaCentrosCostosSaveChanges_CREATE(Nomina_Contratos_CentroCostos NCentro);

        /// <summary>
        /// PUT form of NominaCentrosCostosSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaCentrosCostosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaCentrosCostosSaveChanges_UPDATE(Nomina_Contratos_CentroCostos NCentro);

        /// <summary>
        /// DELETE form of NominaCentrosCostosSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaCentrosCostosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaCentrosCostosSaveChanges_DELETE(Nomina_Contratos_CentroCostos NCentro);

        /// <summary>
        /// idCentroCosto and idContrato are both parsed as int from the query.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaCentrosCostosDuplicada?idCentroCosto={idCentroCosto}&idContrato={idContrato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaCentrosCostosDuplicada(int idCentroCosto, int idContrato);

        /// <summary>
        /// The path is NominaCentroCostosGet, with a singular Centro, unlike the
        /// NominaCentrosCostos paths above it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaCentroCostosGet?idContrato={idContrato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Contratos_CentroCostos_NoRef> NominaCentroCostosGet(int idContrato);

        /// <summary>
        /// ids is one unparsed string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaItemsProgramadosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_ItemsProgramados_NoRef> NominaItemsProgramadosGet(string ids);

        /// <summary>
        /// POST form of NominaItemsProgramadosSaveChanges. Its DELETE form is declared further
        /// down, after the Nomina_Contratos operations, and routes on this same path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaItemsProgramadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaItemsProgramadosSaveChanges_CREATE(Nomina_ItemsProgramados_NoRef item);

        /// <summary>
        /// PUT form on the NominaItemsProgramadosSaveChanges path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaItemsProgramadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaItemsProgramadosSaveChanges_UPDATE(Nomina_ItemsProgramados_NoRef item);

        /// <summary>
        /// Add, Delete and Update for Nomina_BasesItems all use POST and differ by path rather than
        /// by verb. A void result sends no response body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Nomina_BasesItems", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Nomina_BasesItems(Nomina_BasesItems Nomina_BasesItem);

        /// <summary>
        /// POST to Delete_Nomina_BasesItems, with the Nomina_BasesItems object as the bare body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Nomina_BasesItems", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Nomina_BasesItems(Nomina_BasesItems Nomina_BasesItem);

        /// <summary>
        /// Uses POST, not PUT, to Update_Nomina_BasesItems, and the client gets no result to read
        /// back.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Nomina_BasesItems", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Nomina_BasesItems(Nomina_BasesItems Nomina_BasesItem);

        /// <summary>
        /// The same one-path-per-action POST scheme for Nomina_Contratos, with the entity as the
        /// bare body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Nomina_Contratos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Nomina_Contratos(Nomina_Contratos Nomina_Contrato);

        /// <summary>
        /// Update uses POST on its own path and returns nothing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Nomina_Contratos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Nomina_Contratos(Nomina_Contratos Nomina_Contrato);

        /// <summary>
        /// Delete uses POST on its own path and returns nothing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Nomina_Contratos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Nomina_Contratos(Nomina_Contratos Nomina_Contrato);

        /// <summary>
        /// DELETE form of NominaItemsProgramadosSaveChanges, completing the verb set with the POST
        /// and PUT above. Declaration order does not affect routing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaItemsProgramadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaItemsProgramadosSaveChanges_DELETE(Nomina_ItemsProgramados_NoRef item);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaItemsProgramadosFind?todos={todos}&contrato={contrato}&tipo={tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_ItemsProgramados_NoRef> NominaItemsProgramadosFind(bool todos, string contrato, string tipo);

        /// <summary>
        /// idContrato is an int, both dates are text, and esSinFiltro must parse as a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetNominaItemsProgramados?idContrato={idContrato}&fechaIni={fechaIni}&fechaFin={fechaFin}&esSinFiltro={esSinFiltro}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetNominaItemsProgramados_Result_NoRef> GetNominaItemsProgramados(int idContrato, string fechaIni, string fechaFin, bool esSinFiltro);

        /// <summary>
        /// One int and four string dates come from the query: fechaIni1, fechaFin1, fechaIni2 and
        /// fechaFin2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetReteFteDet?idEncab={idEncab}&fechaIni1={fechaIni1}&fechaFin1={fechaFin1}&fechaIni2={fechaIni2}&fechaFin2={fechaFin2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetReteFteDet_Result_NoRef> GetReteFteDet(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2);

        /// <summary>
        /// Takes the same five query values as GetReteFteDet; only the path and the result type
        /// differ.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetReteFteTotal?idEncab={idEncab}&fechaIni1={fechaIni1}&fechaFin1={fechaFin1}&fechaIni2={fechaIni2}&fechaFin2={fechaFin2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetReteFteTotal_Result_NoRef> GetReteFteTotal(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2);

        /// <summary>
        /// Wrapped POST, with a body like {"nomMov":{...},"IdEncab":5,"esDelete":false,"column":2}.
        /// The nomMov type is GetReteFteDet_Result, without the _NoRef suffix that GetReteFteDet's
        /// results carry.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ItemsReteFteSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ItemsReteFteSaveChanges(GetReteFteDet_Result nomMov, int IdEncab, bool esDelete, int column);

        /// <summary>
        /// Bare POST with a Nomina_Movimientos body (not Nomina_Movimientos_NoRef). The result is
        /// an int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaReteSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaReteSaveChanges_CREATE(Nomina_Movimientos nomMov);

        /// <summary>
        /// PUT form of NominaReteSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaReteSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaReteSaveChanges_UPDATE(Nomina_Movimientos nomMov);

        /// <summary>
        /// DELETE form of NominaReteSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaReteSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaReteSaveChanges_DELETE(Nomina_Movimientos nomMov);

        /// <summary>
        /// idcontrato and IdEncab are ints and disable is a bool. The result elements are CombosUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaItemsFillCombosByRete?idcontrato={idcontrato}&IdEncab={IdEncab}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI> NominaItemsFillCombosByRete(int idcontrato, int IdEncab, bool disable);

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaTiposReteFteFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaTiposReteFteFillsCombos();

        /// <summary>
        /// Three string query values, none parsed before the call.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetArchivoUgpp?fechaIni={fechaIni}&fechaFin={fechaFin}&idEmpresas={idEmpresas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetInformeUGPP_Result_NoRef> GetArchivoUgpp(string fechaIni, string fechaFin, string idEmpresas);

        /// <summary>
        /// idtercero is the only argument and arrives as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetAportanteUgpp?idtercero={idtercero}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetAportanteUgpp_Result_NoRef> GetAportanteUgpp(string idtercero);

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TiposAportantesUgppFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> TiposAportantesUgppFillCombos();

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TiposPagosUgppFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> TiposPagosUgppFillCombos();

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaMotivosRetiroFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaMotivosRetiroFillCombos();

        /// <summary>
        /// ids is bound as one string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetNominaMotivosRetiro?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Motivos_Retiro_NoRef> GetNominaMotivosRetiro(string ids);

        /// <summary>
        /// Takes no arguments. The int is the whole response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaMovRetMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NominaMovRetMaxima();

        /// <summary>
        /// IdMotRet must parse as int, and the result is a bare bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaMotRetiroDuplicado?IdMotRet={IdMotRet}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaMotRetiroDuplicado(int IdMotRet);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaMotivosRetiroFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Motivos_Retiro_NoRef> NominaMotivosRetiroFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// A POST with no PUT or DELETE counterpart. The body is a bare Nomina_Movimientos_NoRef
        /// and the result is a bare decimal.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaHorasExtraSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        decimal NominaHorasExtraSaveChanges(Nomina_Movimientos_NoRef nomMov);

        /// <summary>
        /// idclasif is a string, whereas NominaClasifDuplicada takes its classification id as an
        /// int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaItemsFillCombos?idclasif={idclasif}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<NominaItemsUI> NominaItemsFillCombos(string idclasif);

        /// <summary>
        /// Bare POST of a Nomina_Movimientos_NoRef returning an int. This path differs from
        /// NominaMovimientosItemsSaveChanges, which wraps its body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaMovimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaMovimientosSaveChanges_CREATE(Nomina_Movimientos_NoRef nMov);

        /// <summary>
        /// PUT form of NominaMovimientosSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaMovimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaMovimientosSaveChanges_UPDATE(Nomina_Movimientos_NoRef nMov);

        /// <summary>
        /// DELETE form of NominaMovimientosSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaMovimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaMovimientosSaveChanges_DELETE(Nomina_Movimientos_NoRef nMov);

        /// <summary>
        /// idEncab is text, while idCliente must parse as int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IsPayrollSettlement?idEncab={idEncab}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool IsPayrollSettlement(string idEncab, int idCliente);

        /// <summary>
        /// fechaIni and fechaFin are DateTime and diasNomina is a decimal, all parsed before the
        /// call; idContrato stays text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCalcularDiasLiquidados?fechaIni={fechaIni}&fechaFin={fechaFin}&idContrato={idContrato}&diasNomina={diasNomina}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetCalcularDiasLiquidados_Result_NoRef> GetCalcularDiasLiquidados(DateTime fechaIni, DateTime fechaFin, string idContrato, decimal diasNomina);

        /// <summary>
        /// Twenty query variables, each bound by name. esAnulado, esBloqueado, esRevisado and
        /// esImpreso are strings and reach the method as text, while esNew, esFondoSolid, esAuxDed
        /// and EsHorasExt are bools that must parse. fecha, fechaIni and fechFin are DateTime,
        /// idMoneda is an int and Cantidad a decimal. Renaming a parameter such as fechFin without
        /// changing its template variable stops the host from opening.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLiquidarNomina?idEmpresa={idEmpresa}&idCliente1={idCliente1}&esAnulado={esAnulado}&esBloqueado={esBloqueado}&esRevisado={esRevisado}&esImpreso={esImpreso}&fecha={fecha}&fechaIni={fechaIni}&fechFin={fechFin}&idMoneda={idMoneda}&Cantidad={Cantidad}&IdEncab={IdEncab}&IdEmpleado={IdEmpleado}&ValorBase={ValorBase}&AuxTransporte={AuxTransporte}&diasLiquidar={diasLiquidar}&esNew={esNew}&esFondoSolid={esFondoSolid}&esAuxDed={esAuxDed}&EsHorasExt={EsHorasExt}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetLiquidarNomina(string idEmpresa, string idCliente1, string esAnulado, string esBloqueado, string esRevisado, string esImpreso, DateTime fecha, DateTime fechaIni, DateTime fechFin, int idMoneda, decimal Cantidad, string IdEncab, string IdEmpleado, string ValorBase, string AuxTransporte, string diasLiquidar, bool esNew, bool esFondoSolid, bool esAuxDed, bool EsHorasExt);

        /// <summary>
        /// Takes the same twenty query variables as GetLiquidarNomina plus idContratos as text and
        /// esIdPlantillaQuincenal as a bool. Each of the two templates must be kept in step with
        /// its own parameter list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLiquidarNominaAndUpdatePlantilla?idEmpresa={idEmpresa}&idCliente1={idCliente1}&esAnulado={esAnulado}&esBloqueado={esBloqueado}&esRevisado={esRevisado}&esImpreso={esImpreso}&fecha={fecha}&fechaIni={fechaIni}&fechFin={fechFin}&idMoneda={idMoneda}&Cantidad={Cantidad}&IdEncab={IdEncab}&IdEmpleado={IdEmpleado}&ValorBase={ValorBase}&AuxTransporte={AuxTransporte}&diasLiquidar={diasLiquidar}&esNew={esNew}&esFondoSolid={esFondoSolid}&esAuxDed={esAuxDed}&EsHorasExt={EsHorasExt}&idContratos={idContratos}&esIdPlantillaQuincenal={esIdPlantillaQuincenal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetLiquidarNominaAndUpdatePlantilla(string idEmpresa, string idCliente1, string esAnulado, string esBloqueado, string esRevisado, string esImpreso, DateTime fecha, DateTime fechaIni, DateTime fechFin, int idMoneda, decimal Cantidad, string IdEncab, string IdEmpleado, string ValorBase, string AuxTransporte, string diasLiquidar, bool esNew, bool esFondoSolid, bool esAuxDed, bool EsHorasExt, string idContratos, bool esIdPlantillaQuincenal);

        /// <summary>
        /// idEncab is a string. The result elements are Devengados_DeduciblesUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaDeduciblesDevengadosGet?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Devengados_DeduciblesUI> NominaDeduciblesDevengadosGet(string idEncab);

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaPlantillasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaPlantillasFillsCombos();

        /// <summary>
        /// Takes no arguments and returns a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaTipoSalarioFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NominaTipoSalarioFillsCombos();

        /// <summary>
        /// IdTipoSalario is bound as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaTipoSalarioGet?IdTipoSalario={IdTipoSalario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Nomina_Contratos_TipoSalario_NoRef> NominaTipoSalarioGet(string IdTipoSalario);

        /// <summary>
        /// Same query pattern as NominaBasesInsert: an int followed by two strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaPlantillasInsert?IdPlantillaNuevo={IdPlantillaNuevo}&NomPlantillaNuevo={NomPlantillaNuevo}&IdPlantillaBase={IdPlantillaBase}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaPlantillasInsert(int IdPlantillaNuevo, string NomPlantillaNuevo, string IdPlantillaBase);

        /// <summary>
        /// IdPlantillas is one string query value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaPlantillasGet?IdPlantillas={IdPlantillas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Nomina_Plantillas_NoRef> NominaPlantillasGet(string IdPlantillas);

        /// <summary>
        /// idPlantilla must parse as int. The result is a bare bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaPlantillasDelete?idPlantilla={idPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaPlantillasDelete(int idPlantilla);

        /// <summary>
        /// Takes no arguments. The int is the whole JSON response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaPlantillasMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NominaPlantillasMaxima();

        /// <summary>
        /// POST with a bare Nomina_Comisiones_Configuracion body and no result. Agregar, Actualizar
        /// and Borrar each have their own path instead of sharing one path across verbs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GuardarAgregarNoRefer_Nomina_Comisiones_Configuracion", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void GuardarAgregarNoRefer_Nomina_Comisiones_Configuracion(Nomina_Comisiones_Configuracion registro);

        /// <summary>
        /// POST to the Actualizar path, with no response body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GuardarActualizarNoRefer_Nomina_Comisiones_Configuracion", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void GuardarActualizarNoRefer_Nomina_Comisiones_Configuracion(Nomina_Comisiones_Configuracion registro);

        /// <summary>
        /// POST to the Borrar path, with no response body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GuardarBorrarNoRefer_Nomina_Comisiones_Configuracion", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void GuardarBorrarNoRefer_Nomina_Comisiones_Configuracion(Nomina_Comisiones_Configuracion registro);

        /// <summary>
        /// The same three-path POST scheme for Nomina_Notas, with the entity as the bare body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GuardarAgregarNoRefer_Nomina_Notas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void GuardarAgregarNoRefer_Nomina_Notas(Nomina_Notas registro);

        /// <summary>
        /// POST to the Actualizar path for Nomina_Notas, with no response body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GuardarActualizarNoRefer_Nomina_Notas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void GuardarActualizarNoRefer_Nomina_Notas(Nomina_Notas registro);

        /// <summary>
        /// POST to the Borrar path for Nomina_Notas, with no response body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GuardarBorrarNoRefer_Nomina_Notas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void GuardarBorrarNoRefer_Nomina_Notas(Nomina_Notas registro);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaTiposContratosFind?todos={todos}&idtipo={idtipo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_TiposContratos_NoRef> NominaTiposContratosFind(bool todos, string idtipo, string descripcion);

        /// <summary>
        /// IdTipo must parse as int. The result is a bare bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaTiposContratosDuplicada?IdTipo={IdTipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaTiposContratosDuplicada(int IdTipo);

        /// <summary>
        /// Bare POST of a Nomina_TiposContratos_NoRef returning ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaTiposContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaTiposContratosSaveChanges_CREATE(Nomina_TiposContratos_NoRef tipo);

        /// <summary>
        /// PUT form of NominaTiposContratosSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaTiposContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaTiposContratosSaveChanges_UPDATE(Nomina_TiposContratos_NoRef tipo);

        /// <summary>
        /// DELETE form of NominaTiposContratosSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaTiposContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaTiposContratosSaveChanges_DELETE(Nomina_TiposContratos_NoRef tipo);

        /// <summary>
        /// Takes no arguments and returns a bare int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaTiposContratosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NominaTiposContratosMaxima();

        /// <summary>
        /// ids is bound as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaTiposContratosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_TiposContratos_NoRef> NominaTiposContratosGet(string ids);

        /// <summary>
        /// IdCont is parsed as an int. ContratosDuplicada below takes the same query variable on a
        /// different path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratoDuplicada?IdCont={IdCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaContratoDuplicada(int IdCont);

        /// <summary>
        /// Takes no arguments. Its path is separate from ContratosMaxima below.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratoMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NominaContratoMaxima();

        /// <summary>
        /// ids is bound as one string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Contratos_NoRef> NominaContratosGet(string ids);

        /// <summary>
        /// The path begins with Nomina_ and an underscore, so clients must spell it that way.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Nomina_BasesItemsMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int Nomina_BasesItemsMaxima();

        /// <summary>
        /// Bare POST of a Nomina_BasesItems_NoRef returning ModificacionUI_V2. Its path and body
        /// type differ from Add_Nomina_BasesItems, which takes Nomina_BasesItems.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Nomina_BasesItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Nomina_BasesItemsSaveChanges_CREATE(Nomina_BasesItems_NoRef bitems);

        /// <summary>
        /// PUT form of Nomina_BasesItemsSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Nomina_BasesItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Nomina_BasesItemsSaveChanges_UPDATE(Nomina_BasesItems_NoRef bitems);

        /// <summary>
        /// DELETE form of Nomina_BasesItemsSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Nomina_BasesItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Nomina_BasesItemsSaveChanges_DELETE(Nomina_BasesItems_NoRef bitems);

        /// <summary>
        /// IdBaseItem must parse as int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Nomina_BasesItemsDuplicada?IdBaseItem={IdBaseItem}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool Nomina_BasesItemsDuplicada(int IdBaseItem);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Nomina_BasesItemsFind?todos={todos}&idbase={idbase}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_BasesItems_NoRef> Nomina_BasesItemsFind(bool todos, string idbase);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaContratosFind?todos={todos}&empleado={empleado}&activo={activo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VNominaContratos_NoRef> NominaContratosFind(bool todos, string empleado, string activo);

        /// <summary>
        /// Takes no arguments and returns a bare int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContratosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ContratosMaxima();

        /// <summary>
        /// IdCont must parse as int. The result is a bare bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContratosDuplicada?IdCont={IdCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ContratosDuplicada(int IdCont);

        /// <summary>
        /// Bare POST of a Nomina_Contratos_NoRef returning ModificacionUI_V2, separate from the
        /// Add_Nomina_Contratos path that takes Nomina_Contratos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaContratosSaveChanges_CREATE(Nomina_Contratos_NoRef contrato);

        /// <summary>
        /// PUT form of NominaContratosSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaContratosSaveChanges_UPDATE(Nomina_Contratos_NoRef contrato);

        /// <summary>
        /// DELETE form of NominaContratosSaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaContratosSaveChanges_DELETE(Nomina_Contratos_NoRef contrato);

        /// <summary>
        /// IdContrato must parse as int. The list comes back as a bare JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "NominaSueldosGet?IdContrato={IdContrato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_Sueldos_NoRef> NominaSueldosGet(int IdContrato);

        /// <summary>
        /// Only a POST form is declared here. The body is a bare Nomina_Sueldos_NoRef, and the int
        /// result is the whole JSON response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaSueldosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int NominaSueldosSaveChanges_CREATE(Nomina_Sueldos_NoRef sueldo);
    }
}
