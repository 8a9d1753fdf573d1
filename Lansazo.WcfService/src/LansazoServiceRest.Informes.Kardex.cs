/*
 * Each method passes its arguments unchanged to a ZDatos.Empresa method of the same or a close
 * name. The list methods copy every returned row into a new _NoRef result through setValues and
 * then build a list with ToList. ToList reads the rows during the call, so the back end's query
 * runs before the method returns. Only getConsecutivoVEncabezados catches exceptions; in every
 * other method a failure in the data layer reaches the caller.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// The eight arguments go on in the same order, with the date range first and then the lot,
        /// warehouse and product ranges, none of them checked here.
        /// </summary>
        public List<GetInvKardexPorLote_Result_NoRef> GetInvKardexPorLote(DateTime fechaInicial, DateTime fechaFinal, string loteInicial, string loteFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal)
        {
            // setValues must return the instance it filled, because Select yields its return
            // value. The object it returns is the row placed in the list.
            return ZDatos.Empresa.GetInvKardexPorLote(fechaInicial, fechaFinal, loteInicial, loteFinal, bodegaInicial, bodegaFinal, productoInicial, productoFinal).Select(c => new GetInvKardexPorLote_Result_NoRef().setValues(c)).ToList();
        }

        public List<GetKardexInventario_Result_NoRef> GetKardexInventario(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal)
        {
            return ZDatos.Empresa.GetKardexInventario(fechaInicial, fechaFinal, bodegaInicial, bodegaFinal, productoInicial, productoFinal).Select(c => new GetKardexInventario_Result_NoRef().setValues(c)).ToList();
        }

        /// <summary>
        /// agrupacion1 and agrupacion2 default to null, so a caller that omits them sends null to
        /// the back end.
        /// </summary>
        public List<GetKardexInventarioPorAgrupaciones_Result_NoRef> GetKardexInventarioPorAgrupaciones(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal, string agrupacion1 = null, string agrupacion2 = null)
        {
            return ZDatos.Empresa.GetKardexInventarioPorAgrupaciones(fechaInicial, fechaFinal, bodegaInicial, bodegaFinal, productoInicial, productoFinal, agrupacion1, agrupacion2).Select(c => new GetKardexInventarioPorAgrupaciones_Result_NoRef().setValues(c)).ToList();

        }

        /// <summary>
        /// This method shares the GetKardexInventario_Result_NoRef row type with
        /// GetKardexInventario. orden and columnasGrupos are forwarded as text, and any meaning
        /// they have is left to the back end.
        /// </summary>
        public List<GetKardexInventario_Result_NoRef> GetKardexInventarioOrden(DateTime fechaInicial, DateTime fechaFinal, string bodegaInicial, string bodegaFinal, string productoInicial, string productoFinal, string orden, string columnasGrupos)
        {
            return ZDatos.Empresa.GetKardexInventarioOrden(fechaInicial, fechaFinal, bodegaInicial, bodegaFinal, productoInicial, productoFinal, orden, columnasGrupos).Select(c => new GetKardexInventario_Result_NoRef().setValues(c)).ToList();
        }

        /// <summary>
        /// The consecutive range and all the filters travel as text, and the two bool switches go
        /// on as given; nothing is parsed or converted here.
        /// </summary>
        public List<GetVentasAgrupadoPorCliVend_Result_NoRef> GetVentasAgrupadoPorCliVend(DateTime fechaInicial, DateTime fechaFinal, string cliente, string vendedor, string documento, string sucursal, string ciudad, string producto, string consecutivoInicio, string consecutivoFin, bool incluirTrasladosEnVentas, bool incluirVentasNoManuales)
        {
            return ZDatos.Empresa.GetVentasAgrupadoPorCliVend(fechaInicial, fechaFinal, cliente, vendedor, documento, sucursal, ciudad, producto, consecutivoInicio, consecutivoFin, incluirTrasladosEnVentas, incluirVentasNoManuales).Select(v => new GetVentasAgrupadoPorCliVend_Result_NoRef().setValues(v)).ToList();
        }

        /// <summary>
        /// saldosApertura is forwarded with the three text ranges; the dates arrive already typed.
        /// </summary>
        public List<GetEstadoCuentaFechaCorte_Result_NoRef> GetEstadoCuentaFechaCorte(DateTime fechaInicial, DateTime fechaFinal, string cuentaInicial, string cuentaFinal, string tercerosInicial, string tercerosFinal, string centroCostoInicial, string centroCostoFinal, bool saldosApertura)
        {
            return ZDatos.Empresa.GetEstadoCuentaFechaCorte(fechaInicial, fechaFinal, cuentaInicial, cuentaFinal, tercerosInicial, tercerosFinal, centroCostoInicial, centroCostoFinal, saldosApertura).Select(v => new GetEstadoCuentaFechaCorte_Result_NoRef().setValues(v)).ToList();
        }

        /// <summary>
        /// Unlike the list methods, this method reports failure through pTratarError instead of
        /// throwing. On success pTratarError is left untouched and the value from
        /// getConsecutivoAjustado is returned.
        /// </summary>
        public NuevoConsecutivo getConsecutivoVEncabezados(byte pComprobId, ref ZTratarError pTratarError)
        {
            try
            {
                NuevoConsecutivo _NuevoConsecutivo;
                _NuevoConsecutivo = ZDatos.Empresa.getConsecutivoAjustado(pComprobId);
                return _NuevoConsecutivo;
            }
            catch (Exception ex)
            {
                // On any exception the caller receives code 5001 with the exception's message and
                // a null result. These assignments reach the caller because pTratarError is passed
                // by ref.
                pTratarError.codigoError = 5001;
                pTratarError.informacionError = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The method's name differs from the back end it calls, GetHistClinEvolucion; agendigCita
        /// is passed on exactly as received.
        /// </summary>
        public List<HistClinEvolucion_Result_NoRef> GetHistClinControlEvolucion(string agendigCita)
        {
            return ZDatos.Empresa.GetHistClinEvolucion(agendigCita).Select(c => new HistClinEvolucion_Result_NoRef().setValues(c)).ToList();
        }

        /// <summary>
        /// p_prefijo is nullable and may reach the back end as null, while the start and end of the
        /// range stay as text.
        /// </summary>
        public List<GetConsecutivosFaltantes_Result_NoRef> getConsecutivosFaltantes(byte? p_prefijo, string p_inicio, string p_fin, byte p_tercero)
        {
            return ZDatos.Empresa.getConsecutivosFaltantes(p_prefijo, p_inicio, p_fin, p_tercero).Select(c => new GetConsecutivosFaltantes_Result_NoRef().setValues(c)).ToList();
        }

        public List<GetEstadoResultadosPorCentroCosto_Result_NoRef> getEstadoResultadosPorCentroCosto(DateTime fechaInicial, DateTime fechaFinal, bool ajustadoPorInflacion, bool estadoPlano)
        {
            return ZDatos.Empresa.getEstadoResultadosPorCentroCosto(fechaInicial, fechaFinal, ajustadoPorInflacion, estadoPlano).Select(v => new GetEstadoResultadosPorCentroCosto_Result_NoRef().setValues(v)).ToList();
        }

        /// <summary>
        /// reExpresado is an int while the other switches are bool; all of them are forwarded as
        /// received.
        /// </summary>
        public List<GetBalanceGeneralPorCentroCosto_Result_NoRef> getBalanceGeneralPorCentroCosto(DateTime fechaInicial, DateTime fechaFinal, int reExpresado, bool AjustadoPorInflacion, bool BalancePlano)
        {
            return ZDatos.Empresa.getBalanceGeneralPorCentroCosto(fechaInicial, fechaFinal, reExpresado, AjustadoPorInflacion, BalancePlano).Select(v => new GetBalanceGeneralPorCentroCosto_Result_NoRef().setValues(v)).ToList();
        }

        /// <summary>
        /// The level of accounts and both switches go on unchanged, after the account range and
        /// dates.
        /// </summary>
        public List<GetBalancePruebaPorCentroCosto_Result_NoRef> getBalancePruebaPorCentroCosto(string cuentaInicial, string cuentaFinal, DateTime fechaInicial, DateTime fechaFinal, bool saldosDeApertura, int nivelCuentas, bool ajustadoPorInflacion, bool balancePlano)
        {
            return ZDatos.Empresa.getBalancePruebaPorCentroCosto(cuentaInicial, cuentaFinal, fechaInicial, fechaFinal, saldosDeApertura, nivelCuentas, ajustadoPorInflacion, balancePlano).Select(v => new GetBalancePruebaPorCentroCosto_Result_NoRef().setValues(v)).ToList();
        }

        public List<ContabilizarDoc_Validar_Result_NoRef> contabilizarDoc_Validar(DateTime fechaIni, DateTime fechaFin, string prefDoc, string comprobIni, string comprobFin, bool maestroCuentas, bool maestroTerceros, bool maestroCentroCosto, bool deLaEmpresa)
        {
            return ZDatos.Empresa.contabilizarDoc_Validar(fechaIni, fechaFin, prefDoc, comprobIni, comprobFin, maestroCuentas, maestroTerceros, maestroCentroCosto, deLaEmpresa).Select(v => new ContabilizarDoc_Validar_Result_NoRef().setValues(v)).ToList();
        }

        /// <summary>
        /// fecha1 and fecha2 stay as text, because this layer parses no dates.
        /// </summary>
        public List<GenerarCrucesCont_Result_NoRef> generarCrucesCont(string fecha1, string fecha2)
        {
            return ZDatos.Empresa.generarCrucesCont(fecha1, fecha2).Select(v => new GenerarCrucesCont_Result_NoRef().setValues(v)).ToList();
        }
    }
}
