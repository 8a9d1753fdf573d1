using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos
        , IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3
        , IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios
        , IZSR_InventariosAgrup1, IZSR_InventariosAgrup2
        , IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios
        , IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont
        , IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos
        , IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos
        , IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS
        , IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas
        , IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos
        , IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios
        , IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos
        , IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets
        , IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja
        , IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS
        , IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web
        , IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Departamentos
        public List<Departamentos_NoRef> listarDepartamentos()
        {
            // The set is copied into a new List before projecting, so the mapping runs over that
            // snapshot, not over the live set.
            return new List<Departamentos>(ZDatos.Empresa.Departamentos).Select(d => new Departamentos_NoRef().setValues(d)).ToList();
        }
        public void insertarDepartamentos(Departamentos_NoRef pDepartamentos)
        {
            var departamentos = pDepartamentos.setValues();
            // Insert, update and delete all end with the same Add call, and only the mark differs.
            // Set the mark before Add so the entity is queued with the intended change.
            MarkObjectTracker.MarkAsAdded(departamentos);
            ZDatos.Empresa.Departamentos.Add(departamentos);
        }
        public void actualizarDepartamentos(Departamentos_NoRef pDepartamentos)
        {
            // Update rebuilds a fresh entity from the incoming values instead of loading the
            // stored row. The MarkAsModified state is what queues it as a change rather than as a
            // new row.
            Departamentos departamentos = pDepartamentos.setValues();
            MarkObjectTracker.MarkAsModified(departamentos);
            ZDatos.Empresa.Departamentos.Add(departamentos);
        }
        public void eliminarDepartamentos(Departamentos_NoRef pDepartamentos)
        {
            // Delete is sent as an entity rebuilt from the given values and marked for deletion,
            // not as a bare key.
            Departamentos departamentos = pDepartamentos.setValues();
            MarkObjectTracker.MarkAsDeleted(departamentos);
            ZDatos.Empresa.Departamentos.Add(departamentos);
        }

        #endregion

        #region Clientes_TiposIdent

        public List<Clientes_TiposIdent_NoRef> listarClientes_TiposIdent()
        {
            return new List<Clientes_TiposIdent>(ZDatos.Empresa.Clientes_TiposIdent).Select(c => new Clientes_TiposIdent_NoRef().setValues(c)).ToList();
        }
        public void insertarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent)
        {
            // Same pattern as Departamentos: map the incoming values to an entity, mark it as
            // added, then queue it through Add.
            var clientes_TiposIdent = pClientes_TiposIdent.setValues();
            MarkObjectTracker.MarkAsAdded(clientes_TiposIdent);
            ZDatos.Empresa.Clientes_TiposIdent.Add(clientes_TiposIdent);
        }
        public void actualizarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent)
        {
            // The mark set here, not the Add call below, is what makes this an update.
            Clientes_TiposIdent clientes_TiposIdent = pClientes_TiposIdent.setValues();
            MarkObjectTracker.MarkAsModified(clientes_TiposIdent);
            ZDatos.Empresa.Clientes_TiposIdent.Add(clientes_TiposIdent);
        }
        public void eliminarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent)
        {
            // The entity is rebuilt from the incoming values and marked for deletion before it is
            // queued.
            Clientes_TiposIdent clientes_TiposIdent = pClientes_TiposIdent.setValues();
            MarkObjectTracker.MarkAsDeleted(clientes_TiposIdent);
            ZDatos.Empresa.Clientes_TiposIdent.Add(clientes_TiposIdent);
        }
        #endregion
        #region Auxiliares

        // Every report method passes its filters straight to the matching ZDatos.Empresa call and
        // maps each result row to its NoRef type. No filtering is done here.
        public List<GetInvKardexPorLote_Result_NoRef> GetInvKardexPorLote(DateTime fechaInicial, DateTime fechaFinal, string loteInicial, string loteFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal)
        {
            return ZDatos.Empresa.GetInvKardexPorLote(fechaInicial, fechaFinal, loteInicial, loteFinal, bodegaInicial, bodegaFinal, productoInicial, productoFinal).Select(c => new GetInvKardexPorLote_Result_NoRef().setValues(c)).ToList();
        }
        public List<GetKardexInventario_Result_NoRef> GetKardexInventario(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal)
        {
            return ZDatos.Empresa.GetKardexInventario(fechaInicial, fechaFinal, bodegaInicial, bodegaFinal, productoInicial, productoFinal).Select(c => new GetKardexInventario_Result_NoRef().setValues(c)).ToList();
        }

        // agrupacion1 and agrupacion2 default to null, so callers that leave them out still reach
        // the grouped kardex.
        public List<GetKardexInventarioPorAgrupaciones_Result_NoRef> GetKardexInventarioPorAgrupaciones(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal, string agrupacion1 = null, string agrupacion2 = null)
        {
            return ZDatos.Empresa.GetKardexInventarioPorAgrupaciones(fechaInicial, fechaFinal, bodegaInicial, bodegaFinal, productoInicial, productoFinal, agrupacion1, agrupacion2).Select(c => new GetKardexInventarioPorAgrupaciones_Result_NoRef().setValues(c)).ToList();

        }
        public List<GetKardexInventario_Result_NoRef> GetKardexInventarioOrden(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal, string orden, string columnasGrupos)
        {
            return ZDatos.Empresa.GetKardexInventarioOrden(fechaInicial, fechaFinal, bodegaInicial, bodegaFinal, productoInicial, productoFinal, orden, columnasGrupos).Select(c => new GetKardexInventario_Result_NoRef().setValues(c)).ToList();
        }
        public List<Especiales_Titulo_NoRef> listarEspeciales_Titulo()
        {
            return new List<Especiales_Titulo>(ZDatos.Empresa.Especiales_Titulo).Select(c => new Especiales_Titulo_NoRef().setValues(c)).ToList();
        }
        // Especiales_Titulo uses the same mark-then-Add pattern. The mark sets the kind of change.
        public void insertarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo)
        {
            var especiales_Titulo = p_Especiales_Titulo.setValues();
            MarkObjectTracker.MarkAsAdded(especiales_Titulo);
            ZDatos.Empresa.Especiales_Titulo.Add(especiales_Titulo);
        }
        public void actualizarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo)
        {
            Especiales_Titulo especiales_Titulo = p_Especiales_Titulo.setValues();
            MarkObjectTracker.MarkAsModified(especiales_Titulo);
            ZDatos.Empresa.Especiales_Titulo.Add(especiales_Titulo);
        }
        public void eliminarEspeciales_Titulo(Especiales_Titulo_NoRef p_Especiales_Titulo)
        {
            Especiales_Titulo especiales_Titulo = p_Especiales_Titulo.setValues();
            MarkObjectTracker.MarkAsDeleted(especiales_Titulo);
            ZDatos.Empresa.Especiales_Titulo.Add(especiales_Titulo);
        }
        public List<GetLibroAuxiliar_Result_NoRef> GetLibroAuxiliar(string cuentaInicial, string cuentaFinal, DateTime fechaInicial, DateTime fechaFinal, bool saldosDeApertura)
        {
            return ZDatos.Empresa.GetLibroAuxiliar(cuentaInicial, cuentaFinal, fechaInicial, fechaFinal, saldosDeApertura).Select(v => new GetLibroAuxiliar_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetBalancePrueba_Result_NoRef> GetBalancePrueba(string cuentaInicial, string cuentaFinal, DateTime fechaInicial, DateTime fechaFinal, bool saldosDeApertura, int nivelCuentas, bool ajustadoPorInflacion, bool balancePlano)
        {
            return ZDatos.Empresa.GetBalancePrueba(cuentaInicial, cuentaFinal, fechaInicial, fechaFinal, saldosDeApertura, nivelCuentas, ajustadoPorInflacion, balancePlano).Select(v => new GetBalancePrueba_Result_NoRef().setValues(v)).ToList();
        }
        public List<GetVentasPorMes_Result_NoRef> GetVentasPorMes(int anio, string cliente, string vendedor, string sucursal, string ciudad)
        {
            return ZDatos.Empresa.GetVentasPorMes(anio, cliente, vendedor, sucursal, ciudad).Select(v => new GetVentasPorMes_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetVentasAgrupadoPorCliVend_Result_NoRef> GetVentasAgrupadoPorCliVend(DateTime fechaInicial, DateTime fechaFinal, string cliente, string vendedor, string documento, string sucursal, string ciudad, string producto, string consecutivoInicio, string consecutivoFin, bool incluirTrasladosEnVentas, bool incluirVentasNoManuales)
        {
            return ZDatos.Empresa.GetVentasAgrupadoPorCliVend(fechaInicial, fechaFinal, cliente, vendedor, documento, sucursal, ciudad, producto, consecutivoInicio, consecutivoFin, incluirTrasladosEnVentas, incluirVentasNoManuales).Select(v => new GetVentasAgrupadoPorCliVend_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetEstadoResultados_Result_NoRef> GetEstadoResultados(DateTime fechaInicial, DateTime fechaFinal, bool ajustadoPorInflacion, bool estadoPlano)
        {
            return ZDatos.Empresa.GetEstadoResultados(fechaInicial, fechaFinal, ajustadoPorInflacion, estadoPlano).Select(v => new GetEstadoResultados_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetBalanceGeneral_Result_NoRef> GetBalanceGeneral(DateTime fechaInicial, DateTime fechaFinal, int reExpresado, bool AjustadoPorInflacion, bool BalancePlano)
        {
            return ZDatos.Empresa.GetBalanceGeneral(fechaInicial, fechaFinal, reExpresado, AjustadoPorInflacion, BalancePlano).Select(v => new GetBalanceGeneral_Result_NoRef().setValues(v)).ToList();
        }
        public List<GetEstadoCuenta_Result_NoRef> GetEstadoCuenta(DateTime fechaInicial, DateTime fechaFinal, string cuentaInicial, string cuentaFinal, string tercerosInicial, string tercerosFinal, string centroCostoInicial, string centroCostoFinal, bool saldosApertura)
        {
            return ZDatos.Empresa.GetEstadoCuenta(fechaInicial, fechaFinal, cuentaInicial, cuentaFinal, tercerosInicial, tercerosFinal, centroCostoInicial, centroCostoFinal, saldosApertura).Select(v => new GetEstadoCuenta_Result_NoRef().setValues(v)).ToList();
        }
        public List<GetEstadoCuentaFechaCorte_Result_NoRef> GetEstadoCuentaFechaCorte(DateTime fechaInicial, DateTime fechaFinal, string cuentaInicial, string cuentaFinal, string tercerosInicial, string tercerosFinal, string centroCostoInicial, string centroCostoFinal, bool saldosApertura)
        {
            return ZDatos.Empresa.GetEstadoCuentaFechaCorte(fechaInicial, fechaFinal, cuentaInicial, cuentaFinal, tercerosInicial, tercerosFinal, centroCostoInicial, centroCostoFinal, saldosApertura).Select(v => new GetEstadoCuentaFechaCorte_Result_NoRef().setValues(v)).ToList();
        }

        // Both dates are nullable here, unlike the other reports, and are forwarded as given,
        // including null.
        public List<GetImptoRetenciones_Result_NoRef> GetImptoRetenciones(DateTime? fechaInicial, DateTime? fechaFinal, string cliente, string sucursal, string ciudad)
        {
            return ZDatos.Empresa.GetImptoRetenciones(fechaInicial, fechaFinal, cliente, sucursal, ciudad).Select(v => new GetImptoRetenciones_Result_NoRef().setValues(v)).ToList();
        }
        public List<GetDocsDiferencias_Result_NoRef> GetDocsDiferencias(DateTime fechaInicial, DateTime fechaFinal, string cliente, double diferencia, string cuentaCxC)
        {
            return ZDatos.Empresa.GetDocsDiferencias(fechaInicial, fechaFinal, cliente, diferencia, cuentaCxC).Select(v => new GetDocsDiferencias_Result_NoRef().setValues(v)).ToList();
        }
        // consecutivoInicial and consecutivoFinal default to 0 when the caller leaves them out,
        // and 0 is passed through unchanged.
        public List<GetMayorYBalances_Result_NoRef> GetMayorYBalances(DateTime fechaInicial, DateTime fechaFinal, DateTime fechaDiario, string tipoInformacion, int consecutivoInicial = 0, int consecutivoFinal = 0)
        {
            return new Common().GetMayorYBalances(fechaFinal, fechaDiario, tipoInformacion, consecutivoInicial, consecutivoFinal).Select(v => new GetMayorYBalances_Result_NoRef().setValues(v)).ToList();
        }
        public List<GetLibroDiario_Result_NoRef> GetLibroDiario(DateTime fechaInicial, DateTime fechaFinal)
        {
            return ZDatos.Empresa.GetLibroDiario(fechaInicial, fechaFinal).Select(v => new GetLibroDiario_Result_NoRef().setValues(v)).ToList();
        }
        public List<GetInventarioYBalances_Result_NoRef> GetInventarioYBalances(DateTime fechaInicial, DateTime fechaFinal, string tipoInformacion, string tipoBase, bool puc, int consecutivoInicial, int consecutivoFinal)
        {
            return ZDatos.Empresa.GetInventarioYBalances(fechaInicial, fechaFinal, tipoInformacion, tipoBase, puc, consecutivoInicial, consecutivoFinal).Select(v => new GetInventarioYBalances_Result_NoRef().setValues(v)).ToList();
        }

        // cedula defaults to null and is forwarded unchanged.
        public List<GetArqueoCajaParent_Result_NoRef> GetArqueoCaja(DateTime fechaInicial, DateTime fechaFinal, string interfaz, string cedula = null)
        {
            // This report is read through ZDatos.Config, not ZDatos.Empresa like the other reports
            // in this class.
            return ZDatos.Config.GetArqueoCaja(fechaInicial, fechaFinal, interfaz, cedula).Select(v =>
            {
                // Each row is mapped once, then its two child lists are mapped into their own
                // result types and attached.
                var arqueo = new GetArqueoCajaParent_Result_NoRef().setValues(v);
                // A null Formas_Pago list stays null in the result instead of becoming an empty
                // list. Callers must check for null, not only for a count of zero.
                arqueo.Formas_Pago = v.Formas_Pago == null ? null : v.Formas_Pago.Select(f => new GetArqueoCajaFormaPago_Result_NoRef().setValues(f)).ToList();
                // Impuestos follows the same rule: null in, null out. An empty list maps to an
                // empty list.
                arqueo.Impuestos = v.Impuestos == null ? null : v.Impuestos.Select(imp => new GetArqueoCajaIva_Result_NoRef().setValues(imp)).ToList();
                return arqueo;
            }).ToList();
        }
        #endregion
        #region VEncabezados
        // On any exception this returns null and reports the failure through pTratarError, using
        // code 5001 and the exception message. It never throws to the caller.
        public NuevoConsecutivo getConsecutivoVEncabezados(byte pComprobId, ref ZTratarError pTratarError)
        {
            try
            {
                NuevoConsecutivo _NuevoConsecutivo;
                // The consecutive number comes from getConsecutivoAjustado for the given
                // comprobante id.
                _NuevoConsecutivo = ZDatos.Empresa.getConsecutivoAjustado(pComprobId);
                return _NuevoConsecutivo;
            }
            catch (Exception ex)
            {
                pTratarError.codigoError = 5001;
                pTratarError.informacionError = ex.Message;
                return null;
            }
        }
        public List<VEncabezados_NoRef> getListVEncabezados()
        {
            // The set is copied into a List first, so the projection does not enumerate the live
            // set.
            return new List<VEncabezados>(ZDatos.Empresa.VEncabezados).Select(E => new VEncabezados_NoRef().setValues(E))
                 .ToList();
        }
        // Failures are reported through pTratarError with code 5001, and the method then returns
        // 0. The caller reads the error object, not the return value, to tell failure from
        // success.
        public int insertarVEncabezados(VEncabezados_NoRef p_VEncabezados, ref ZTratarError pTratarError)
        {
            int consecutivoInsertado = 0;
            try
            {
                // Here the incoming object is marked, and the entity built by setValues is what
                // gets added. The mark is set on p_VEncabezados itself.
                MarkObjectTracker.MarkAsAdded(p_VEncabezados);
                ZDatos.Empresa.VEncabezados.Add(p_VEncabezados.setValues());
            }
            catch (Exception ex)
            {
                pTratarError.codigoError = 5001;
                pTratarError.informacionError = ex.Message;
                return 0;
            }
            return consecutivoInsertado;
        }
        // Returns true once the change is queued. Returns false, with code 5001 and the exception
        // message in pTratarError, if marking or queueing throws.
        public bool actualizarVEncabezados(VEncabezados_NoRef p_VEncabezados, ref ZTratarError pTratarError)
        {
            try
            {
                // The Modified mark decides that this queued entity is an update. The Add call is
                // the same one used for insert and delete.
                MarkObjectTracker.MarkAsModified(p_VEncabezados);
                ZDatos.Empresa.VEncabezados.Add(p_VEncabezados.setValues());
                return true;
            }
            catch (Exception ex)
            {
                pTratarError.codigoError = 5001;
                pTratarError.informacionError = ex.Message;
                return false;
            }
        }
        // Returns true once the delete is queued. Any exception turns into false plus code 5001 in
        // pTratarError.
        public bool eliminarVEncabezados(VEncabezados_NoRef p_VEncabezados, ref ZTratarError pTratarError)
        {
            try
            {
                MarkObjectTracker.MarkAsDeleted(p_VEncabezados);
                ZDatos.Empresa.VEncabezados.Add(p_VEncabezados.setValues());
                return true;
            }
            catch (Exception ex)
            {
                pTratarError.codigoError = 5001;
                pTratarError.informacionError = ex.Message;
                return false;
            }
        }
        #endregion
        #region Carteras
        // All filters are forwarded in the same order to GetCarteraMovimientos. fechaCorte is a
        // string here, while the range dates are DateTime values.
        public List<GetCarteraMovimientos_Result_NoRef> GetCarteraMovimientos(string cuentaInicial, string cuentaFinal, string tercerosInicial, string tercerosFinal
            , string vencidosYNo, DateTime fechaInicial, DateTime fechaFinal, string fechaCorte, string sucursal, string ciudad, bool soloConSaldos, string vendInicial, string vendFinal
            , bool cartVencRelFecEstable, bool cartVencRelFecFinal)
        {
            return ZDatos.Empresa.GetCarteraMovimientos(cuentaInicial, cuentaFinal, tercerosInicial, tercerosFinal, vencidosYNo, fechaInicial, fechaFinal, fechaCorte, sucursal, ciudad, soloConSaldos, vendInicial, vendFinal, cartVencRelFecEstable, cartVencRelFecFinal).Select(v => new GetCarteraMovimientos_Result_NoRef().setValues(v)).ToList();
        }
        #endregion

        #region Contabilizaciones_Costos

        public List<Contabilizaciones_Costos_NoRef> Listar_Contabilizaciones_Costos()
        {
            return new List<Contabilizaciones_Costos>(ZDatos.Empresa.Contabilizaciones_Costos).Select(c => new Contabilizaciones_Costos_NoRef().setValues(c)).ToList();
        }
        // Contabilizaciones_Costos changes are queued with the same mark-then-Add pattern used by
        // the other catalogs here.
        public void insertar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos)
        {
            var contabilizaciones_Costos = p_Contabilizaciones_Costos.setValues();
            MarkObjectTracker.MarkAsAdded(contabilizaciones_Costos);
            ZDatos.Empresa.Contabilizaciones_Costos.Add(contabilizaciones_Costos);
        }
        public void actualizar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos)
        {
            Contabilizaciones_Costos contabilizaciones_Costos = p_Contabilizaciones_Costos.setValues();
            MarkObjectTracker.MarkAsModified(contabilizaciones_Costos);
            ZDatos.Empresa.Contabilizaciones_Costos.Add(contabilizaciones_Costos);
        }
        public void eliminar_Contabilizaciones_Costos(Contabilizaciones_Costos_NoRef p_Contabilizaciones_Costos)
        {
            Contabilizaciones_Costos contabilizaciones_Costos = p_Contabilizaciones_Costos.setValues();
            MarkObjectTracker.MarkAsDeleted(contabilizaciones_Costos);
            ZDatos.Empresa.Contabilizaciones_Costos.Add(contabilizaciones_Costos);
        }
        #endregion

        #region GetComisiones
        public List<GetComisiones_Result_NoRef> GetComisiones(DateTime fechaInicial, DateTime fechaFinal, string vendedor, int indicador)
        {
            return ZDatos.Empresa.GetComisiones(fechaInicial, fechaFinal, vendedor, indicador).Select(c => new GetComisiones_Result_NoRef().setValues(c)).ToList();
        }
        #endregion

        #region HistClin
        // Only the descripcion of each HistClinAyudasDx row is returned. Duplicates and nulls are
        // kept as they are.
        public List<string> ListExamenes()
        {
            return new List<HistClinAyudasDx>(ZDatos.Empresa.HistClinAyudasDx).Select(c => c.descripcion).ToList();
        }
        public List<HistClinControlPaciente_Result_NoRef> GetHistClinControlPaciente(DateTime fechaInicial, DateTime fechaFinal)
        {
            return ZDatos.Empresa.GetHistClinControlPaciente(fechaInicial, fechaFinal).Select(c => new HistClinControlPaciente_Result_NoRef().setValues(c)).ToList();
        }

        public List<HistClinEvolucion_Result_NoRef> GetHistClinControlEvolucion(string agendigCita)
        {
            return ZDatos.Empresa.GetHistClinEvolucion(agendigCita).Select(c => new HistClinEvolucion_Result_NoRef().setValues(c)).ToList();
        }

        #endregion

        #region getConsecutivosFaltantes
        // p_prefijo may be null and is forwarded as such. p_inicio and p_fin are strings, not
        // numbers.
        public List<GetConsecutivosFaltantes_Result_NoRef> getConsecutivosFaltantes(byte? p_prefijo, string p_inicio, string p_fin, byte p_tercero)
        {
            return ZDatos.Empresa.getConsecutivosFaltantes(p_prefijo, p_inicio, p_fin, p_tercero).Select(c => new GetConsecutivosFaltantes_Result_NoRef().setValues(c)).ToList();
        }
        #endregion
        #region reportes 15-32 getEstadoResultadosPorCentroCosto
        public List<GetEstadoResultadosPorCentroCosto_Result_NoRef> getEstadoResultadosPorCentroCosto(DateTime fechaInicial, DateTime fechaFinal, bool ajustadoPorInflacion, bool estadoPlano)
        {
            return ZDatos.Empresa.getEstadoResultadosPorCentroCosto(fechaInicial, fechaFinal, ajustadoPorInflacion, estadoPlano).Select(v => new GetEstadoResultadosPorCentroCosto_Result_NoRef().setValues(v)).ToList();
        }
        public List<GetBalanceGeneralPorCentroCosto_Result_NoRef> getBalanceGeneralPorCentroCosto(DateTime fechaInicial, DateTime fechaFinal, int reExpresado, bool AjustadoPorInflacion, bool BalancePlano)
        {
            return ZDatos.Empresa.getBalanceGeneralPorCentroCosto(fechaInicial, fechaFinal, reExpresado, AjustadoPorInflacion, BalancePlano).Select(v => new GetBalanceGeneralPorCentroCosto_Result_NoRef().setValues(v)).ToList();
        }
        public List<GetBalancePruebaPorCentroCosto_Result_NoRef> getBalancePruebaPorCentroCosto(string cuentaInicial, string cuentaFinal, DateTime fechaInicial, DateTime fechaFinal, bool saldosDeApertura, int nivelCuentas, bool ajustadoPorInflacion, bool balancePlano)
        {
            return ZDatos.Empresa.getBalancePruebaPorCentroCosto(cuentaInicial, cuentaFinal, fechaInicial, fechaFinal, saldosDeApertura, nivelCuentas, ajustadoPorInflacion, balancePlano).Select(v => new GetBalancePruebaPorCentroCosto_Result_NoRef().setValues(v)).ToList();
        }
        #endregion

        #region ContabilizarDoc_Validar
        public List<ContabilizarDoc_Validar_Result_NoRef> contabilizarDoc_Validar(DateTime fechaIni, DateTime fechaFin, string prefDoc, string comprobIni, string comprobFin, bool maestroCuentas, bool maestroTerceros, bool maestroCentroCosto, bool deLaEmpresa)
        {
            return ZDatos.Empresa.contabilizarDoc_Validar(fechaIni, fechaFin, prefDoc, comprobIni, comprobFin, maestroCuentas, maestroTerceros, maestroCentroCosto, deLaEmpresa).Select(v => new ContabilizarDoc_Validar_Result_NoRef().setValues(v)).ToList();
        }
        #endregion
        #region GenerarCrucesCont
        public List<GenerarCrucesCont_Result_NoRef> generarCrucesCont(string fecha1, string fecha2)
        {
            return ZDatos.Empresa.generarCrucesCont(fecha1, fecha2).Select(v => new GenerarCrucesCont_Result_NoRef().setValues(v)).ToList();
        }
        #endregion

        #region GetPresupuesto
        // consecInicial and consecFinal are nullable and are forwarded as given.
        public List<GetPresupuesto_Result_NoRef> GetPresupuesto(DateTime fechaInicial, DateTime fechaFinal, string cuentaInicial, string cuentaFinal, string tercerosInicial, string tercerosFinal, string centroCostoInicial, string centroCostoFinal, Nullable<int> consecInicial, Nullable<int> consecFinal)
        {
            return ZDatos.Empresa.GetPresupuesto(fechaInicial, fechaFinal, cuentaInicial, cuentaFinal, tercerosInicial, tercerosFinal, centroCostoInicial, centroCostoFinal, consecInicial, consecFinal).Select(v => new GetPresupuesto_Result_NoRef().setValues(v)).ToList();
        }
        #endregion

        #region MediosMag_Agrupaciones

        public List<MediosMag_Agrupaciones_NoRef> Listar_MediosMag_Agrupaciones()
        {
            return new List<MediosMag_Agrupaciones>(ZDatos.Empresa.MediosMag_Agrupaciones).Select(O => new MediosMag_Agrupaciones_NoRef().setValues(O)).ToList();
        }
        // Returns a new NoRef built from the entity that was just queued. It holds whatever values
        // the entity has at this point.
        public MediosMag_Agrupaciones_NoRef insertar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones)
        {
            var mediosMagAgrupaciones = p_MediosMag_Agrupaciones.setValues();
            MarkObjectTracker.MarkAsAdded(mediosMagAgrupaciones);
            ZDatos.Empresa.MediosMag_Agrupaciones.Add(mediosMagAgrupaciones);
            return new MediosMag_Agrupaciones_NoRef().setValues(mediosMagAgrupaciones);
        }
        // Like insert, this echoes back a fresh NoRef built from the entity marked as modified.
        public MediosMag_Agrupaciones_NoRef actualizar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones)
        {
            var mediosMagAgrupaciones = p_MediosMag_Agrupaciones.setValues();
            MarkObjectTracker.MarkAsModified(mediosMagAgrupaciones);
            ZDatos.Empresa.MediosMag_Agrupaciones.Add(mediosMagAgrupaciones);
            return new MediosMag_Agrupaciones_NoRef().setValues(mediosMagAgrupaciones);
        }
        // Unlike insert and update, delete returns nothing.
        public void eliminar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones)
        {
            var mediosMagAgrupaciones = p_MediosMag_Agrupaciones.setValues();
            MarkObjectTracker.MarkAsDeleted(mediosMagAgrupaciones);
            ZDatos.Empresa.MediosMag_Agrupaciones.Add(mediosMagAgrupaciones);
        }
        #endregion
        #region MediosMag_Conceptos
        public List<MediosMag_Conceptos_NoRef> Listar_MediosMag_Conceptos()
        {
            return new List<MediosMag_Conceptos>(ZDatos.Empresa.MediosMag_Conceptos).Select(O => new MediosMag_Conceptos_NoRef().setValues(O)).ToList();
        }
        public List<MediosMag_Convenciones_NoRef> Listar_MediosMag_Conceptos_Convenciones()
        {
            return new List<MediosMag_Convenciones>(ZDatos.Empresa.MediosMag_Convenciones).Select(O => new MediosMag_Convenciones_NoRef().setValues(O)).ToList();
        }
        // Returns a NoRef rebuilt from the entity after it has been marked as modified and queued.
        public MediosMag_CuentasFormato_NoRef actualizar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato)
        {
            MediosMag_CuentasFormato _MediosMag_CuentasFormato = p_MediosMag_CuentasFormato.setValues();
            MarkObjectTracker.MarkAsModified(_MediosMag_CuentasFormato);
            ZDatos.Empresa.MediosMag_CuentasFormato.Add(_MediosMag_CuentasFormato);
            return new MediosMag_CuentasFormato_NoRef().setValues(_MediosMag_CuentasFormato);
        }
        // Returns a NoRef rebuilt from the entity after it has been marked as added and queued.
        public MediosMag_CuentasFormato_NoRef insertar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato)
        {
            var mediosMagCuentasFormato = p_MediosMag_CuentasFormato.setValues();
            MarkObjectTracker.MarkAsAdded(mediosMagCuentasFormato);
            ZDatos.Empresa.MediosMag_CuentasFormato.Add(mediosMagCuentasFormato);

            return new MediosMag_CuentasFormato_NoRef().setValues(mediosMagCuentasFormato);
        }
        // The entity is rebuilt from the incoming values and queued with the Deleted mark.
        public void eliminar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato)
        {
            MediosMag_CuentasFormato _MediosMag_CuentasFormato = p_MediosMag_CuentasFormato.setValues();
            MarkObjectTracker.MarkAsDeleted(_MediosMag_CuentasFormato);
            ZDatos.Empresa.MediosMag_CuentasFormato.Add(_MediosMag_CuentasFormato);
        }
        #endregion
    }
}
