/*
 * Declares one slice of the service's SOAP operations. Its ServiceContract carries the name
 * ILansazoService, so these operations join those of the other IZS_ contracts under one published
 * contract, and a single endpoint serves them all. Every member is an OperationContract, so its
 * parameters and return value are serialized across the wire, and callers work with copies. Most
 * operations take their filters as strings and Nullable<int> values and return lists of DataAccess
 * result types. The rest save one entity and answer with a bool, or return a single decimal, int,
 * string or decimal array.
 */
using System;

namespace Lansazo.WcfService
{
    [System.ServiceModel.ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Generales
    {
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.Especiales_Titulo> EspecialesTituloFind(bool todos, string idinterface, string idEspecial);

        /// <summary>
        /// The entity is sent by value. Changes the service makes to it do not flow back into the
        /// caller's object; only the bool comes back in the reply.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool EspecialesTituloSaveChanges(Lansazo.DataAccess.Especiales_Titulo esTi);

        [System.ServiceModel.OperationContract]
        bool BasicTieneFind(int idinterface);

        /// <summary>
        /// idCliente1 is Nullable&lt;int&gt;, so a caller may send it as null, while idDocumento
        /// and idInventario must always carry a value.
        /// </summary>
        [System.ServiceModel.OperationContract]
        decimal UltimoValorUnitarioPorProductoYTercero(int idDocumento, Nullable<int> idCliente1, int idInventario);

        /// <summary>
        /// fechaCorte is a string rather than a DateTime, so the contract does not check the date's
        /// text format. Client and implementation must agree on it, and the same holds for every
        /// string date parameter here.
        /// </summary>
        [System.ServiceModel.OperationContract]
        decimal ValorUnitarioPorCostoPromedio(int idInventario, string fechaCorte);

        /// <summary>
        /// The IEnumerable is enumerated in full while WCF serializes the reply, so any deferred
        /// query behind it runs on the server before the message leaves. The three
        /// Nullable&lt;bool&gt; flags can each arrive as null, true or false.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.GetEstadoResultados_Result> GetEstadoResultados(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idCliente);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetArqueoCajaParent_Result> GetArqueoCaja(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, string Idbodega);

        /// <summary>
        /// GetArqueoCajaByPc has the same parameter list and return type as GetArqueoCaja but is a
        /// separate operation, and generated proxies expose it as a separate method.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetArqueoCajaParent_Result> GetArqueoCajaByPc(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, string Idbodega);

        /// <summary>
        /// idencabs is one string, so more than one header must be packed into it in whatever form
        /// the implementation parses. The operation returns void but is not one-way, so the caller
        /// still waits for the reply, and a server fault reaches it.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void bloqueardocumentos(string idencabs);

        /// <summary>
        /// desbloqueardocumentos takes the same single idencabs string as bloqueardocumentos.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void desbloqueardocumentos(string idencabs);

        /// <summary>
        /// IdInventario may be null while esTodos is always sent, so both values reach the
        /// implementation and it decides how they combine.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void CalcularCostoVentaPromedio(string FechaFin, Nullable<int> IdInventario, bool esTodos);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetVentasPorMes_Result> GetVentasPorMes(string fechaIni, string fechaFin, Nullable<int> idCliente, string IdEmpresas, Nullable<int> IdCentroCosto, string idDocs, Nullable<int> idSucursal, Nullable<int> idProducto, bool check);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetEstadoCuenta_Result> GetEstadoCuenta(Nullable<int> idCliente, Nullable<int> IdEncab, string fecha);

        /// <summary>
        /// Each parameter name becomes an element in the request message. Renaming, adding or
        /// reordering any of these fifteen changes the contract that existing client proxies were
        /// generated from.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetEstadoCuentaFechaCorte_Result> GetEstadoCuentaPorFechaCorte(string fecha, Nullable<int> cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, Nullable<int> IdVendedor, Nullable<int> IdSucursal, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, string fechaIniR, string fechaFinR, Nullable<bool> esPago, Nullable<int> idDir);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetImptoRetenciones_Result> GetImptoRetenciones(string fechaini, string fechafin, Nullable<int> idgrucue, string idemps, Nullable<int> idcliente, bool esDetallado);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetDocsDiferencias_Result> GetDocsDiferencias(string fechaIni, string fechaFin, string idEmpresas, Nullable<int> tipo, Nullable<int> IdEncab, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetMayorYBalances_Result> GetMayorYBalances(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas);

        /// <summary>
        /// Metodo para obtener libro diario
        /// </summary>
        /// <param name="fechaIni">Fecha Inicio rango para consultar movimientos</param>
        /// <param name="fechaFin">Fecha fin rango para consultar movimientos</param>
        /// <param name="codCuentaIni">Codigo de la cuenta inicio para validar Codigo cuenta, existente o inxistente. Este parametro sirve de rango si lo llegara a manejar</param>
        /// <param name="codCuentaFin">Codigo de la cuenta fin para validar Codigo cuenta, existente o inxistente. Este parametro sirve de rango si lo llegara a manejar</param>
        /// <param name="idEmpresas">Empresas para aplicar discriminacion</param>
        /// <param name="idCliente">Cliente por el que es opcional discriminar la informacion</param>
        /// <param name="idCentroCosto">Centro de costo por el que es opcional discriminar la informacion</param>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetLibroDiario_Result> GetLibroDiario(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas, Nullable<int> idCliente, Nullable<int> idCentroCosto);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetInventarioYBalances_Result> GetInventarioYBalances(string FechaIni, string FechaFin, string codCuentaIni, string codCuentaFin, string IdEmpresas);

        /// <summary>
        /// This operation reports its outcome as a single string rather than a list. All seven
        /// Nullable&lt;int&gt; parameters may be sent as null.
        /// </summary>
        [System.ServiceModel.OperationContract]
        string GenerarCierreInventario(string fechaCort, Nullable<int> idCliente, Nullable<int> idLote, Nullable<int> idBodega, string idEmpresas, Nullable<int> ajuste, Nullable<int> idInventario, Nullable<int> Agrup1, Nullable<int> Agrup2);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetCarteraMovimientos_Result> GetCarteraMovimientos(string fecha, Nullable<int> cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, Nullable<int> IdSucursal, Nullable<int> IdCentroCosto, Nullable<int> idDir);

        // -----CONTABILIZACIONES COSTOS --
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.Contabilizaciones_Costos> FindContabilizacionesCostos(bool todos, string idcontcosto, string nomcontcosto);

        /// <summary>
        /// As with EspecialesTituloSaveChanges, contCostos travels by value, and only the bool
        /// returns.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool ContabilizacionesCostosSaveChanges(Lansazo.DataAccess.Contabilizaciones_Costos contCostos);

        /// <summary>
        /// ContabilizacionesCostosMaxima returns an int, and ContabilizacionesCostosDuplicada takes
        /// an int id, so a client can pass one operation's result straight to the other.
        /// </summary>
        [System.ServiceModel.OperationContract]
        int ContabilizacionesCostosMaxima();

        [System.ServiceModel.OperationContract]
        bool ContabilizacionesCostosDuplicada(int idCont);

        [System.ServiceModel.OperationContract]
        bool ActulizarAbondaDoc(int idEncab);

        #region Reporte_comisiones
        /// <summary>
        /// GetInformeDetallado declares exactly the same fifteen parameters in the same order as
        /// GetComisiones, so one set of filter values serves both. Keep the two lists in step when
        /// changing either.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetComisiones_Result> GetComisiones(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> IdCliente, int Tipo, int recCont, bool esDetail, bool conDcto, bool conIva, bool sinRecaudo, Nullable<int> TipoVend, int tipoComiVenta);

        /// <summary>
        /// Like GetEstadoResultados, this IEnumerable is fully enumerated during serialization on
        /// the server.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.AbonaComisionesUI> GetAbonaComi(int IdAbona, bool esConIva);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.ReportComisionesDetallado> GetInformeDetallado(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> IdCliente, int Tipo, int recCont, bool esDetail, bool conDcto, bool conIva, bool sinRecaudo, Nullable<int> TipoVend, int tipoComiVenta);
        #endregion

        [System.ServiceModel.OperationContract]
        decimal GetCostoActual(string FechaFin, Nullable<int> IdInventario);

        /// <summary>
        /// campoBase and campoUpd are free text passed through to the implementation. The int
        /// result is its count or code, and the contract does not fix which.
        /// </summary>
        [System.ServiceModel.OperationContract]
        int ActualizarCampos(string campoBase, string campoUpd, string fechaIni, string fechaFin, string idDocs, string idCuentas);

        /// <summary>
        /// TrasladarCuentas, TrasladarInventarios and TrasladarTerceros share one shape: a document
        /// string, a string date range, and an old and a new int id, returning an int.
        /// </summary>
        [System.ServiceModel.OperationContract]
        int TrasladarCuentas(string idDocs, string fechaIni, string fechaFin, int cuentaAnterior, int cuentaNueva);

        [System.ServiceModel.OperationContract]
        int ActualizarContab(string listDocs, string listReg, int idcuenta, int idmanejo);

        /// <summary>
        /// DataContractSerializer writes the dictionary as a list of key/value entries, with each
        /// key an int array. The arrays therefore arrive at the service as new copies built from
        /// the message.
        /// </summary>
        [System.ServiceModel.OperationContract]
        int CalcularDiferenciaCambio(Nullable<int> idEncab, System.Collections.Generic.Dictionary<int[], string> abonas);

        [System.ServiceModel.OperationContract]
        int CalcularDiferenciaCambioByNota(Nullable<int> IdCuentaDifGan, Nullable<int> IdCuentaDifPerd, int tercero, string empresas, string documentos, string fechaIni, string fechaFin);

        [System.ServiceModel.OperationContract]
        int TrasladarInventarios(string idDocs, string fechaIni, string fechaFin, int InventarioAnterior, int InventarioNuevo);

        /// <summary>
        /// The decimal array carries no names for its positions. The caller must read each index
        /// the way the implementation fills it, and the same holds for AnticipoYSalodByDoc.
        /// </summary>
        [System.ServiceModel.OperationContract]
        decimal[] ComisionesPorDoc(int idEncab, Nullable<int> IdIventario);

        [System.ServiceModel.OperationContract]
        string CodigoImpresoraGet(string Driver, string NomImpresora);

        [System.ServiceModel.OperationContract]
        decimal[] AnticipoYSalodByDoc(int IdEncab);

        /// <summary>
        /// TipoIdent and Identi are always sent as strings, while IdTerc may be null.
        /// </summary>
        [System.ServiceModel.OperationContract]
        decimal SalodByTerc(string TipoIdent, string Identi, Nullable<int> IdTerc);

        [System.ServiceModel.OperationContract]
        int TrasladarTerceros(string idDocs, string fechaIni, string fechaFin, int TerceroAnterior, int TerceroNuevo);

        /// <summary>
        /// HistClinControlPaciente and HistClinEvolucion take the same three filters, a string date
        /// range and a nullable client id.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.HistClinControlPaciente_Result> HistClinControlPaciente(string fechaIni, string fechaFin, Nullable<int> IdCliente);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.HistClinEvolucion_Result> HistClinEvolucion(string fechaIni, string fechaFin, Nullable<int> IdCliente);

        /// <summary>
        /// Unlike the string-date operations above, this one takes System.DateTime values, which
        /// the serializer validates as dates. idCli and idMov cannot be null.
        /// </summary>
        [System.ServiceModel.OperationContract]
        decimal SaldoVentasClientesPorProducto(System.DateTime fechaIni, System.DateTime fechaFin, string idInv, int idCli, int idMov);

    }
}
