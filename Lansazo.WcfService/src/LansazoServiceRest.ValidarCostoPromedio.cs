/*
 * Returns the headers that Common.ValidarCostoPromedio reports for the given empresa ids and date
 * range, copied field by field into new VEncabezados_NoRef objects and collected into a list. Any
 * exception, including one raised while copying, is logged with its message and stack trace, and
 * the caller gets null. A null result therefore means failure, while an empty list means no rows
 * matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// idEmpresas is passed to Common as the same string it arrives as, with no splitting or
        /// parsing here. The dates also go through unchanged.
        /// </summary>
        public List<VEncabezados_NoRef> ValidarCostoPromedio(string idEmpresas, DateTime fechaIniT, DateTime fechaFinT)      
        {
            try
            {
                // ToList runs both the query and the projection inside the try, so errors from
                // either land in the catch below. Properties are copied by name. A property of
                // VEncabezados_NoRef that is not assigned in this initializer keeps its default
                // value in the result.
                return new Common().ValidarCostoPromedio(idEmpresas, fechaIniT, fechaFinT)
                    .Select(t => new VEncabezados_NoRef
                    {
                       Id = t.Id,
                       IdEmpresa = t.IdEmpresa,
                       IdPrefijo = t.IdPrefijo,
                       IdDocumento = t.IdDocumento,
                       Numero = t.Numero,
                       Fecha = t.Fecha,
                       DescripcionEncabezado = t.DescripcionEncabezado,
                       TipoEncabezado = t.TipoEncabezado,
                       MonedaEncabezado = t.MonedaEncabezado,
                       ValorTotal = t.ValorTotal,
                       ValorCuenta = t.ValorCuenta,
                       ValorBase = t.ValorBase,
                       ValorTotalME = t.ValorTotalME,
                       Creador = t.Creador,
                       Aprobador = t.Aprobador,
                       Notas = t.Notas,
                       Anulado = t.Anulado,
                       Procesado = t.Procesado,
                       Registros = t.Registros,
                       UnidadesTotal = t.UnidadesTotal,
                       CuentaTipo = t.CuentaTipo,
                       CuentaCodigo = t.CuentaCodigo,
                       CuentaValor = t.CuentaValor,
                       CuentaValorBase = t.CuentaValorBase,
                       Valor = t.Valor,
                       ValorMEPago = t.ValorMEPago,
                       CtaPP = t.CtaPP,
                       Valor1 = t.Valor1,
                       Valor2 = t.Valor2,
                       MonedaPago = t.MonedaPago,
                       TasaCambio = t.TasaCambio,
                       CtaPPValor = t.CtaPPValor,
                       CtaPPValorBase = t.CtaPPValorBase,
                       IdPago = t.IdPago,
                       CtaP = t.CtaP,
                       ValorAplica = t.ValorAplica,
                       ValorMEAplica = t.ValorMEAplica,
                       FechaCruce = t.FechaCruce,
                       Cerrado = t.Cerrado,
                       IdCuentaPrimeraRetencion = t.IdCuentaPrimeraRetencion,
                       IdCuentaSegundaRetencion = t.IdCuentaSegundaRetencion,
                       IdCuentaSegundaRetencion2 = t.IdCuentaSegundaRetencion2,
                       IdCuentaSegundaRetencion3 = t.IdCuentaSegundaRetencion3,
                       FechaContable = t.FechaContable,
                       Fecha1 = t.Fecha1,
                       Fecha2 = t.Fecha2,
                       IdGLJournalEntries = t.IdGLJournalEntries,
                       DetCostoPromBodegas = t.DetCostoPromBodegas
                    }).ToList();

            }
            catch (Exception e)
            {
                // Message and stack trace are joined into one string, so a single log entry holds
                // both.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                return null;
            }
        }
    }
}
