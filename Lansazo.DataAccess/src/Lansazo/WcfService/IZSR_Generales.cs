/*
 * Declares the REST contract of a WCF web service that exposes accounting, inventory, sales,
 * commission and clinical-history queries and updates. Each GET operation takes its arguments from
 * query-string variables, which WCF binds by name to the method parameters, so each parameter's
 * type decides which text values are accepted. The POST, PUT and DELETE operations read their data
 * from a JSON body instead. Results go back as JSON: lists and arrays become JSON arrays, and void
 * operations return an empty body. The interface holds no state and imposes no call order of its
 * own.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.IO;
using System.Collections;


namespace Lansazo.WcfService
{
    /// <summary>
    /// Service contract exposed to WCF under the name "ILansazoServiceRest", so clients and
    /// metadata see that name rather than the interface's own. Every operation maps to a URI
    /// template, and the JSON request and response formats are declared per operation.
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Generales
    {

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EspecialesTituloFind?todos={todos}&idinterface={idinterface}&idEspecial={idEspecial}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Especiales_Titulo_NoRef> EspecialesTituloFind(bool todos, string idinterface, string idEspecial);

        /// <summary>
        /// Unlike EspecialesTituloFind, idinterface is an int here, so a query such as
        /// idinterface=abc cannot be converted and the call fails during binding. The bool result
        /// comes back as a bare JSON true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BasicTieneFind?idinterface={idinterface}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool BasicTieneFind(int idinterface);

        /// <summary>
        /// POST, PUT and DELETE share this one URI template and are told apart only by HTTP method.
        /// Changing the template on one of the three without the others would put them at different
        /// URIs. Bare style means the JSON body is the Especiales_Titulo_NoRef object itself, with
        /// no wrapper property named esTi.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EspecialesTituloSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EspecialesTituloSaveChanges_CREATE(Especiales_Titulo_NoRef esTi);

        /// <summary>
        /// Same URI and body shape as the create operation; a PUT to EspecialesTituloSaveChanges is
        /// dispatched here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EspecialesTituloSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EspecialesTituloSaveChanges_UPDATE(Especiales_Titulo_NoRef esTi);

        /// <summary>
        /// Although this is a DELETE, it receives the whole record in the request body, so clients
        /// must send a JSON body with this verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EspecialesTituloSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EspecialesTituloSaveChanges_DELETE(Especiales_Titulo_NoRef esTi);

        /// <summary>
        /// Mixes int and string query parameters. idDocumento and idInventario must be numeric
        /// text, while idCliente1 is passed through as received. The result is a single bare JSON
        /// number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UltimoValorUnitarioPorProductoYTercero?idDocumento={idDocumento}&idCliente1={idCliente1}&idInventario={idInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal UltimoValorUnitarioPorProductoYTercero(int idDocumento, string idCliente1, int idInventario);

        /// <summary>
        /// fechaCorte is a string, so WCF does not check that it is a date; only idInventario is
        /// converted during binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValorUnitarioPorCostoPromedio?idInventario={idInventario}&fechaCorte={fechaCorte}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal ValorUnitarioPorCostoPromedio(int idInventario, string fechaCorte);

        /// <summary>
        /// Of the nine filters, only check is typed (bool); the other eight are strings. Any
        /// list-like value, such as several company ids, must be packed by the caller into one
        /// URL-escaped query value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetVentasPorMes?fechaIni={fechaIni}&fechaFin={fechaFin}&idCliente={idCliente}&IdEmpresas={IdEmpresas}&IdCentroCosto={IdCentroCosto}&idDocs={idDocs}&idSucursal={idSucursal}&idProducto={idProducto}&check={check}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetVentasPorMes_Result_NoRef> GetVentasPorMes(string fechaIni, string fechaFin, string idCliente, string IdEmpresas, string IdCentroCosto, string idDocs, string idSucursal, string idProducto, bool check);

        /// <summary>
        /// detallar is a bool, but esNotGAAP, esIFRS and esAgrupIFRS arrive as strings, so values
        /// like "1" and "true" both pass binding unchanged. The return type is IEnumerable, yet the
        /// serializer writes the result as a JSON array, just like the List-returning operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetEstadoResultados?fechaIni={fechaIni}&fechaFin={fechaFin}&detallar={detallar}&empresas={empresas}&docsExc={docsExc}&IdCentroCosto={IdCentroCosto}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}&esAgrupIFRS={esAgrupIFRS}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetEstadoResultados_Result_NoRef> GetEstadoResultados(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, string esNotGAAP, string esIFRS, string esAgrupIFRS, string idCliente);

        /// <summary>
        /// All three arguments, including fecha, are strings, so no format check happens during
        /// binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetEstadoCuenta?idCliente={idCliente}&IdEncab={IdEncab}&fecha={fecha}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetEstadoCuenta_Result_NoRef> GetEstadoCuenta(string idCliente, string IdEncab, string fecha);

        /// <summary>
        /// Takes fifteen string query variables and no typed ones, so binding never rejects a
        /// value. The template and parameter list must stay in step: every {name} in the template
        /// has to match a method parameter, or the service fails to start.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetEstadoCuentaPorFechaCorte?fecha={fecha}&cliente={cliente}&cuentaIni={cuentaIni}&cuentaFin={cuentaFin}&tipo={tipo}&idEmpresa={idEmpresa}&IdVendedor={IdVendedor}&IdSucursal={IdSucursal}&IdCentroCosto={IdCentroCosto}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}&fechaIniR={fechaIniR}&fechaFinR={fechaFinR}&esPagos={esPagos}&idDir={idDir}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetEstadoCuentaFechaCorte_Result_NoRef> GetEstadoCuentaPorFechaCorte(string fecha, string cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, string IdVendedor, string IdSucursal, string IdCentroCosto, string esNotGAAP, string esIFRS, string fechaIniR, string fechaFinR, string esPagos, string idDir);

        /// <summary>
        /// esDetallado is the only typed filter. The lowercase fechaini and fechafin in the
        /// template match the parameter names exactly as declared here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetImptoRetenciones?fechaini={fechaini}&fechafin={fechafin}&idgrucue={idgrucue}&idemps={idemps}&idcliente={idcliente}&esDetallado={esDetallado}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetImptoRetenciones_Result_NoRef> GetImptoRetenciones(string fechaini, string fechafin, string idgrucue, string idemps, string idcliente, bool esDetallado);

        /// <summary>
        /// tipo and idEncab are strings here, whereas several other operations in this contract
        /// take single ids as int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDocsDiferencias?fechaIni={fechaIni}&fechaFin={fechaFin}&idEmpresas={idEmpresas}&tipo={tipo}&idEncab={idEncab}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetDocsDiferencias_Result_NoRef> GetDocsDiferencias(string fechaIni, string fechaFin, string idEmpresas, string tipo, string idEncab, string esNotGAAP, string esIFRS);

        /// <summary>
        /// The account range travels as two string codes, codCuentaIni and codCuentaFin. A code
        /// such as 0105 therefore reaches the method with its leading zero intact, which an int
        /// parameter would drop.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetMayorYBalances?fechaIni={fechaIni}&fechaFin={fechaFin}&codCuentaIni={codCuentaIni}&codCuentaFin={codCuentaFin}&idEmpresas={idEmpresas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetMayorYBalances_Result_NoRef> GetMayorYBalances(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas);

        /// <summary>
        /// Same account-range shape as GetMayorYBalances, plus idCliente and idCentroCosto, all as
        /// strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLibroDiario?fechaIni={fechaIni}&fechaFin={fechaFin}&codCuentaIni={codCuentaIni}&codCuentaFin={codCuentaFin}&idEmpresas={idEmpresas}&idCliente={idCliente}&idCentroCosto={idCentroCosto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetLibroDiario_Result_NoRef> GetLibroDiario(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas, string idCliente, string idCentroCosto);

        /// <summary>
        /// The template variables use capitalised FechaIni, FechaFin and IdEmpresas to mirror the
        /// parameter names. Otherwise the shape is the same as GetMayorYBalances.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetInventarioYBalances?FechaIni={FechaIni}&FechaFin={FechaFin}&codCuentaIni={codCuentaIni}&codCuentaFin={codCuentaFin}&IdEmpresas={IdEmpresas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetInventarioYBalances_Result_NoRef> GetInventarioYBalances(string FechaIni, string FechaFin, string codCuentaIni, string codCuentaFin, string IdEmpresas);

        /// <summary>
        /// Idbodega is declared with System.String rather than the string keyword. Both name the
        /// same type, so binding behaves identically.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetArqueoCaja?idDocumentos={idDocumentos}&idEmpresas={idEmpresas}&fechaIni={fechaIni}&fechaFin={fechaFin}&Idsucursales={Idsucursales}&Idbodega={Idbodega}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetArqueoCajaParent_Result_NoRef> GetArqueoCaja(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, String Idbodega);

        /// <summary>
        /// Same parameters and result type as GetArqueoCaja at a separate URI, so clients choose
        /// the variant by path alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetArqueoCajaByPc?idDocumentos={idDocumentos}&idEmpresas={idEmpresas}&fechaIni={fechaIni}&fechaFin={fechaFin}&Idsucursales={Idsucursales}&Idbodega={Idbodega}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetArqueoCajaParent_Result_NoRef> GetArqueoCajaByPc(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, String Idbodega);

        /// <summary>
        /// Returns void, so a successful call yields an empty body and the outcome shows only in
        /// the HTTP status. idencabs is one string query value, so any separators inside it must be
        /// URL-escaped.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "bloqueardocumentos?idencabs={idencabs}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void bloqueardocumentos(string idencabs);

        /// <summary>
        /// Counterpart of bloqueardocumentos, with the same single idencabs argument and empty
        /// response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "desbloqueardocumentos?idencabs={idencabs}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void desbloqueardocumentos(string idencabs);


        /// <summary>
        /// The string result is written as a quoted JSON string, not as raw text. Every filter,
        /// including ajuste and idInventario, is a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarCierreInventario?fechaCort={fechaCort}&idCliente={idCliente}&idLote={idLote}&idBodega={idBodega}&idEmpresas={idEmpresas}&ajuste={ajuste}&idInventario={idInventario}&Agrup1={Agrup1}&Agrup2={Agrup2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GenerarCierreInventario(string fechaCort, string idCliente, string idLote, string idBodega, string idEmpresas, string ajuste, string idInventario, string Agrup1, string Agrup2);

        /// <summary>
        /// Shares fecha, cliente, the account range, tipo, idEmpresa, IdSucursal, IdCentroCosto and
        /// idDir with GetEstadoCuentaPorFechaCorte. It drops IdVendedor, esNotGAAP, esIFRS,
        /// fechaIniR, fechaFinR and esPagos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCarteraMovimientos?fecha={fecha}&cliente={cliente}&cuentaIni={cuentaIni}&cuentaFin={cuentaFin}&tipo={tipo}&idEmpresa={idEmpresa}&IdSucursal={IdSucursal}&IdCentroCosto={IdCentroCosto}&idDir={idDir}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetCarteraMovimientos_Result_NoRef> GetCarteraMovimientos(string fecha, string cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, string IdSucursal, string IdCentroCosto, string idDir);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "FindContabilizacionesCostos?todos={todos}&idcontcosto={idcontcosto}&nomcontcosto={nomcontcosto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Contabilizaciones_Costos_NoRef> FindContabilizacionesCostos(bool todos, string idcontcosto, string nomcontcosto);

        /// <summary>
        /// Create, update and delete for Contabilizaciones_Costos_NoRef share the URI
        /// ContabilizacionesCostosSaveChanges and differ only by HTTP verb, as with the
        /// Especiales_Titulo set. The body is the bare entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContabilizacionesCostosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContabilizacionesCostosSaveChanges_CREATE(Contabilizaciones_Costos_NoRef contCostos);
        
        /// <summary>
        /// A PUT on the shared save-changes URI lands here; the body is the same bare JSON entity.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ContabilizacionesCostosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContabilizacionesCostosSaveChanges_UPDATE(Contabilizaciones_Costos_NoRef contCostos);

        /// <summary>
        /// A DELETE carrying the full entity as a JSON body, matching the other two verbs on this
        /// URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ContabilizacionesCostosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContabilizacionesCostosSaveChanges_DELETE(Contabilizaciones_Costos_NoRef contCostos);

        /// <summary>
        /// The template has no variables, so the operation sits at a fixed path and takes no
        /// arguments. The int result is a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesCostosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ContabilizacionesCostosMaxima();

        /// <summary>
        /// idCont must be numeric text; a value such as 12a fails conversion before the method is
        /// called.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesCostosDuplicada?idCont={idCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ContabilizacionesCostosDuplicada(int idCont);

        /// <summary>
        /// Takes a single int id from the query; the result is a bare JSON boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActulizarAbondaDoc?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ActulizarAbondaDoc(int idEncab);

        /// <summary>
        /// Fifteen query variables of three types: strings, ints (Tipo, recCont, tipoComiVenta) and
        /// bools (esDetail, conDcto, conIva, sinRecaudo). Each typed value must parse or the
        /// request is rejected. GetInformeDetallado takes exactly this same list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetComisiones?idEmpresas={idEmpresas}&fechaIni={fechaIni}&fechaFin={fechaFin}&idDocs={idDocs}&idEmpleado={idEmpleado}&idProducto={idProducto}&IdCliente={IdCliente}&Tipo={Tipo}&recCont={recCont}&esDetail={esDetail}&conDcto={conDcto}&conIva={conIva}&sinRecaudo={sinRecaudo}&TipoVend={TipoVend}&tipoComiVenta={tipoComiVenta}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetComisiones_Result_NoRef> GetComisiones(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, string idProducto, string IdCliente, int Tipo, int recCont, bool esDetail, bool conDcto, bool conIva, bool sinRecaudo, string TipoVend, int tipoComiVenta);

        /// <summary>
        /// Takes an int IdAbona and a bool esConIva and returns an IEnumerable, which is still
        /// written as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetAbonaComi?IdAbona={IdAbona}&esConIva={esConIva}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<AbonaComisionesUI> GetAbonaComi(int IdAbona, bool esConIva);

        /// <summary>
        /// Same query variables and parameter types as GetComisiones, so a client can build both
        /// URIs from one set of values. Only the result row type differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetInformeDetallado?idEmpresas={idEmpresas}&fechaIni={fechaIni}&fechaFin={fechaFin}&idDocs={idDocs}&idEmpleado={idEmpleado}&idProducto={idProducto}&IdCliente={IdCliente}&Tipo={Tipo}&recCont={recCont}&esDetail={esDetail}&conDcto={conDcto}&conIva={conIva}&sinRecaudo={sinRecaudo}&TipoVend={TipoVend}&tipoComiVenta={tipoComiVenta}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ReportComisionesDetallado> GetInformeDetallado(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, string idProducto, string IdCliente, int Tipo, int recCont, bool esDetail, bool conDcto, bool conIva, bool sinRecaudo, string TipoVend, int tipoComiVenta);

        /// <summary>
        /// IdInventario is a string here, while ValorUnitarioPorCostoPromedio takes an int
        /// idInventario. Both return a single decimal.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetCostoActual?FechaFin={FechaFin}&IdInventario={IdInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal GetCostoActual(string FechaFin, string IdInventario);


        /// <summary>
        /// campoBase and campoUpd are free strings that binding does not restrict. The int result
        /// is returned as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActualizarCampos?campoBase={campoBase}&campoUpd={campoUpd}&fechaIni={fechaIni}&fechaFin={fechaFin}&idDocs={idDocs}&idCuentas={idCuentas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ActualizarCampos(string campoBase, string campoUpd, string fechaIni, string fechaFin, string idDocs, string idCuentas);

        /// <summary>
        /// cuentaAnterior and cuentaNueva are ints, unlike the string account codes in
        /// GetMayorYBalances. For example, cuentaAnterior=1105 binds, but cuentaAnterior=11-05
        /// fails binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TrasladarCuentas?idDocs={idDocs}&fechaIni={fechaIni}&fechaFin={fechaFin}&cuentaAnterior={cuentaAnterior}&cuentaNueva={cuentaNueva}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int TrasladarCuentas(string idDocs, string fechaIni, string fechaFin, int cuentaAnterior, int cuentaNueva);

        /// <summary>
        /// listDocs and listReg are free strings, while idcuenta and idmanejo must parse as ints.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActualizarContab?listDocs={listDocs}&listReg={listReg}&idcuenta={idcuenta}&idmanejo={idmanejo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ActualizarContab(string listDocs, string listReg, int idcuenta, int idmanejo);

        /// <summary>
        /// A POST with WrappedRequest, so the body is a JSON object whose members idEncab and
        /// abonas carry the two arguments. WCF's default JSON serializer writes a dictionary as an
        /// array of Key/Value objects, so each abonas entry is sent like {"Key":[1,2],"Value":"x"},
        /// with an integer array as key.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CalcularDiferenciaCambio", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CalcularDiferenciaCambio(string idEncab, Dictionary<int[], string> abonas);

        /// <summary>
        /// tercero must parse as an int. The two account ids, the empresas and documentos filters
        /// and the date range are strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalcularDiferenciaCambioByNota?IdCuentaDifGan={IdCuentaDifGan}&IdCuentaDifPerd={IdCuentaDifPerd}&tercero={tercero}&empresas={empresas}&documentos={documentos}&fechaIni={fechaIni}&fechaFin={fechaFin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CalcularDiferenciaCambioByNota(string IdCuentaDifGan, string IdCuentaDifPerd, int tercero, string empresas, string documentos, string fechaIni, string fechaFin);



        /// <summary>
        /// The only operation with DateTime parameters. WCF's query-string converter parses
        /// fechaIni and fechaFin before the call, so an unparsable date rejects the request.
        /// Elsewhere in this contract, dates pass through as text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SaldoVentasClientesPorProducto?fechaIni={fechaIni}&fechaFin={fechaFin}&idInv={idInv}&idCli={idCli}&idMov={idMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal SaldoVentasClientesPorProducto(DateTime fechaIni, DateTime fechaFin, string idInv, int idCli, int idMov);



        /// <summary>
        /// Same shape as TrasladarCuentas and TrasladarTerceros: a document filter, a string date
        /// range and two int ids that must be numeric.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TrasladarInventarios?idDocs={idDocs}&fechaIni={fechaIni}&fechaFin={fechaFin}&InventarioAnterior={InventarioAnterior}&InventarioNuevo={InventarioNuevo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int TrasladarInventarios(string idDocs, string fechaIni, string fechaFin, int InventarioAnterior, int InventarioNuevo);

        /// <summary>
        /// Takes an int idEncab and a string IdIventario. The decimal[] result is written as a JSON
        /// array of numbers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ComisionesPorDoc?idEncab={idEncab}&IdIventario={IdIventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal[] ComisionesPorDoc(int idEncab, string IdIventario);

        /// <summary>
        /// Driver and NomImpresora are free strings, so a name with spaces or an ampersand must be
        /// URL-escaped to bind intact. For example, Printer 1 is sent as Printer%201.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigoImpresoraGet?Driver={Driver}&NomImpresora={NomImpresora}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string CodigoImpresoraGet(string Driver, string NomImpresora);

        /// <summary>
        /// Takes one int IdEncab and returns a decimal array, written as a JSON array of numbers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AnticipoYSalodByDoc?IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal[] AnticipoYSalodByDoc(int IdEncab);

        /// <summary>
        /// Same IdEncab input as AnticipoYSalodByDoc, but returns a single decimal.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AnticipoFijo?IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal AnticipoFijo(int IdEncab);

        /// <summary>
        /// All three identifiers arrive as strings, so IdTerc is not checked as a number during
        /// binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SalodByTerc?TipoIdent={TipoIdent}&Identi={Identi}&IdTerc={IdTerc}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal SalodByTerc(string TipoIdent, string Identi, string IdTerc);

        /// <summary>
        /// TerceroAnterior and TerceroNuevo must be integers; a value such as abc fails binding
        /// before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TrasladarTerceros?idDocs={idDocs}&fechaIni={fechaIni}&fechaFin={fechaFin}&TerceroAnterior={TerceroAnterior}&TerceroNuevo={TerceroNuevo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int TrasladarTerceros(string idDocs, string fechaIni, string fechaFin, int TerceroAnterior, int TerceroNuevo);

        /// <summary>
        /// The date range and IdCliente are strings; the result is a JSON array of
        /// HistClinControlPaciente_Result_NoRef rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistClinControlPaciente?fechaIni={fechaIni}&fechaFin={fechaFin}&IdCliente={IdCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<HistClinControlPaciente_Result_NoRef> HistClinControlPaciente(string fechaIni, string fechaFin, string IdCliente);

        /// <summary>
        /// Same three string arguments as HistClinControlPaciente, but a different result row type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistClinEvolucion?fechaIni={fechaIni}&fechaFin={fechaFin}&IdCliente={IdCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<HistClinEvolucion_Result_NoRef> HistClinEvolucion(string fechaIni, string fechaFin, string IdCliente);

        /// <summary>
        /// Takes three string arguments and returns a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetConsecutivosFaltantes?fechaIni={fechaIni}&fechaFin={fechaFin}&idEmpresas={idEmpresas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetConsecutivosFaltantes_Result_NoRef> GetConsecutivosFaltantes(string fechaIni, string fechaFin, string idEmpresas);

        /// <summary>
        /// Same filters as GetEstadoResultados without esAgrupIFRS and idCliente; detallar must
        /// still parse as a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetEstadoResultadosPorCentroCosto?fechaIni={fechaIni}&fechaFin={fechaFin}&detallar={detallar}&empresas={empresas}&docsExc={docsExc}&IdCentroCosto={IdCentroCosto}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetEstadoResultadosPorCentroCosto_Result_NoRef> GetEstadoResultadosPorCentroCosto(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, string esNotGAAP, string esIFRS);



        /// <summary>
        /// Takes only fechaFin, with no start date, unlike the other per-cost-center reports here;
        /// detallar must parse as a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetBalanceGeneralPorCentroCosto?fechaFin={fechaFin}&detallar={detallar}&empresas={empresas}&docsExc={docsExc}&IdCentroCosto={IdCentroCosto}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetBalanceGeneralPorCentroCosto_Result_NoRef> GetBalanceGeneralPorCentroCosto(string fechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, string esNotGAAP, string esIFRS);


        /// <summary>
        /// Eleven query variables. Detallar is the only typed one, and its capitalised template
        /// name matches the parameter as declared.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetBalancePruebaPorCentroCosto?fechaIni={fechaIni}&fechaFin={fechaFin}&cuentaIni={cuentaIni}&cuentaFin={cuentaFin}&Detallar={Detallar}&IdEmpresas={IdEmpresas}&IdDocExc={IdDocExc}&IdCentroCosto={IdCentroCosto}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetBalancePruebaPorCentroCosto_Result_NoRef> GetBalancePruebaPorCentroCosto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, string IdCentroCosto, string esNotGAAP, string esIFRS, string idCliente);

        /// <summary>
        /// IdEncab must be numeric text; the result is a JSON array of
        /// ContabilizarDoc_Validar_Result_NoRef rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetContabValidar?IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<ContabilizarDoc_Validar_Result_NoRef> GetContabValidar(int IdEncab);


        /// <summary>
        /// IdEncabs is one string value, while esOverride must parse as a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarCruceCont?IdEncabs={IdEncabs}&esOverride={esOverride}", RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GenerarCrucesCont_Result_NoRef> GenerarCruceCont(String IdEncabs, bool esOverride);

        /// <summary>
        /// Takes no arguments. WCF's JSON serializer writes the DateTime result in its
        /// \/Date(milliseconds)\/ form rather than as an ISO string, so clients must parse that
        /// format.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetFechaNow", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        DateTime GetFechaNow();

        /// <summary>
        /// WrappedRequest makes the POST body an object with members VEnc, esFactura and
        /// IdDocElect. The string result is returned as a quoted JSON string, so JSON text produced
        /// by the method arrives escaped and must be parsed a second time.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SerializeJson", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string SerializeJson(VEncabezados VEnc, bool esFactura, string IdDocElect);

        /// <summary>
        /// Takes no arguments, so it offers no filtering of its own, unlike EspecialesTituloFind.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "listarEspeciales_Titulo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Especiales_Titulo_NoRef> listarEspeciales_Titulo();

        /// <summary>
        /// A second write path for Especiales_Titulo_NoRef. These three operations all use POST on
        /// separate URIs and return void, whereas the EspecialesTituloSaveChanges set uses POST,
        /// PUT and DELETE on one URI and returns bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "insertarEspeciales_Titulo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void insertarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo);

        /// <summary>
        /// POST with the bare entity as body; since nothing is returned, success shows only in the
        /// HTTP status.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "actualizarEspeciales_Titulo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void actualizarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo);

        /// <summary>
        /// Removal through POST rather than DELETE, with the bare entity in the body and an empty
        /// response.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "eliminarEspeciales_Titulo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void eliminarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo);



    }
}
