/*
 * Exposes report queries. Most run on ZDatos.Empresa; GetArqueoCaja uses ZDatos.Config and
 * GetMayorYBalances uses a new Common instance. Each row is copied into its _NoRef type with
 * setValues and returned as a list. None of these methods catch exceptions, unlike the other
 * wrappers of this class, so any failure in the query or the copy reaches the caller.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<GetLibroAuxiliar_Result_NoRef> GetLibroAuxiliar(string cuentaInicial, string cuentaFinal, DateTime fechaInicial, DateTime fechaFinal, bool saldosDeApertura)
        {
            // setValues must return the _NoRef type for Select to build this list. ToList
            // enumerates the query here, so any deferred work runs before the method returns.
            return ZDatos.Empresa.GetLibroAuxiliar(cuentaInicial, cuentaFinal, fechaInicial, fechaFinal, saldosDeApertura).Select(v => new GetLibroAuxiliar_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetBalancePrueba_Result_NoRef> GetBalancePrueba(string cuentaInicial, string cuentaFinal, DateTime fechaInicial, DateTime fechaFinal, bool saldosDeApertura, int nivelCuentas, bool ajustadoPorInflacion, bool balancePlano)
        {
            // nivelCuentas and the three flags go to ZDatos.Empresa unchanged; this layer applies
            // no range or default.
            return ZDatos.Empresa.GetBalancePrueba(cuentaInicial, cuentaFinal, fechaInicial, fechaFinal, saldosDeApertura, nivelCuentas, ajustadoPorInflacion, balancePlano).Select(v => new GetBalancePrueba_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetVentasPorMes_Result_NoRef> GetVentasPorMes(int anio, string cliente, string vendedor, string sucursal, string ciudad)
        {
            return ZDatos.Empresa.GetVentasPorMes(anio, cliente, vendedor, sucursal, ciudad).Select(v => new GetVentasPorMes_Result_NoRef().setValues(v)).ToList();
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

        /// <summary>
        /// The dates are nullable here and are passed on as null when the caller leaves them out.
        /// </summary>
        public List<GetImptoRetenciones_Result_NoRef> GetImptoRetenciones(DateTime? fechaInicial, DateTime? fechaFinal, string cliente, string sucursal, string ciudad)
        {
            return ZDatos.Empresa.GetImptoRetenciones(fechaInicial, fechaFinal, cliente, sucursal, ciudad).Select(v => new GetImptoRetenciones_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetDocsDiferencias_Result_NoRef> GetDocsDiferencias(DateTime fechaInicial, DateTime fechaFinal, string cliente, double diferencia, string cuentaCxC)
        {
            return ZDatos.Empresa.GetDocsDiferencias(fechaInicial, fechaFinal, cliente, diferencia, cuentaCxC).Select(v => new GetDocsDiferencias_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetMayorYBalances_Result_NoRef> GetMayorYBalances(DateTime fechaInicial, DateTime fechaFinal, DateTime fechaDiario, string tipoInformacion, int consecutivoInicial = 0, int consecutivoFinal = 0)
        {
            // Goes through a new Common instance rather than ZDatos.Empresa. consecutivoInicial
            // and consecutivoFinal default to 0 when the caller omits them.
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

        public List<GetArqueoCajaParent_Result_NoRef> GetArqueoCaja(DateTime fechaInicial, DateTime fechaFinal, string interfaz, string cedula = null)
        {
            // Each row is a parent with two child lists. setValues copies the parent, then
            // Formas_Pago and Impuestos are converted one element at a time. cedula defaults to
            // null when omitted.
            return ZDatos.Config.GetArqueoCaja(fechaInicial, fechaFinal, interfaz, cedula).Select(v =>
            {
                var arqueo = new GetArqueoCajaParent_Result_NoRef().setValues(v);
                // A null child list stays null rather than becoming empty, so callers must check
                // for null before iterating.
                arqueo.Formas_Pago = v.Formas_Pago == null ? null : v.Formas_Pago.Select(f => new GetArqueoCajaFormaPago_Result_NoRef().setValues(f)).ToList();
                arqueo.Impuestos = v.Impuestos == null ? null : v.Impuestos.Select(imp => new GetArqueoCajaIva_Result_NoRef().setValues(imp)).ToList();
                return arqueo;
            }).ToList();
        }

        public List<GetCarteraMovimientos_Result_NoRef> GetCarteraMovimientos(string cuentaInicial, string cuentaFinal, string tercerosInicial, string tercerosFinal
            , string vencidosYNo, DateTime fechaInicial, DateTime fechaFinal, string fechaCorte, string sucursal, string ciudad, bool soloConSaldos, string vendInicial, string vendFinal
            , bool cartVencRelFecEstable, bool cartVencRelFecFinal)
        {
            // fechaCorte is a string while the other dates are DateTime; it is passed through as
            // is, along with the two cartera flags.
            return ZDatos.Empresa.GetCarteraMovimientos(cuentaInicial, cuentaFinal, tercerosInicial, tercerosFinal, vencidosYNo, fechaInicial, fechaFinal, fechaCorte, sucursal, ciudad, soloConSaldos, vendInicial, vendFinal, cartVencRelFecEstable, cartVencRelFecFinal).Select(v => new GetCarteraMovimientos_Result_NoRef().setValues(v)).ToList();
        }

        public List<GetComisiones_Result_NoRef> GetComisiones(DateTime fechaInicial, DateTime fechaFinal, string vendedor, int indicador)
        {
            return ZDatos.Empresa.GetComisiones(fechaInicial, fechaFinal, vendedor, indicador).Select(c => new GetComisiones_Result_NoRef().setValues(c)).ToList();
        }

        /// <summary>
        /// Overloads the string-based GetPresupuesto in another part of this class. Calls with
        /// DateTime dates resolve here and read ZDatos.Empresa, while string dates go to Common
        /// with nullable filters. consecInicial and consecFinal may be null.
        /// </summary>
        public List<GetPresupuesto_Result_NoRef> GetPresupuesto(DateTime fechaInicial, DateTime fechaFinal, string cuentaInicial, string cuentaFinal, string tercerosInicial, string tercerosFinal, string centroCostoInicial, string centroCostoFinal, Nullable<int> consecInicial, Nullable<int> consecFinal)
        {
            return ZDatos.Empresa.GetPresupuesto(fechaInicial, fechaFinal, cuentaInicial, cuentaFinal, tercerosInicial, tercerosFinal, centroCostoInicial, centroCostoFinal, consecInicial, consecFinal).Select(v => new GetPresupuesto_Result_NoRef().setValues(v)).ToList();
        }
    }
}
