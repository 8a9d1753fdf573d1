/*
 * Runs the accounting-book reports as thin pass-throughs: each method takes a context the caller
 * opened and owns, hands its arguments unchanged and in the same order to the function import of
 * that report, and returns the ObjectResult as it comes. No state is kept between calls, and no
 * method disposes the context. An ObjectResult can be enumerated only once, so the caller reads it
 * fully before disposing the context.
 */
using System;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The accounting-book reports of Common.Informes.Contables: each runs the context's function import of that
    /// report with the caller's arguments, in the order the procedure takes them.
    /// </summary>
    public static class LibrosCuentasReportesDAL
    {
        /// <summary>
        /// Nullable filters and flags go through as null, so what a missing filter means is decided
        /// by the report's procedure, not here.
        /// </summary>
        public static ObjectResult<GetVentasPorMes_Result> GetVentasPorMes(MainEntities context, string fechaIni, string fechaFin, int? idCliente,
            string idEmpresas, int? idCentroCosto, int? idSucursal, string idDocs, int? idProducto, bool? check)
        {
            return context.GetVentasPorMes(fechaIni, fechaFin, idCliente, idEmpresas, idCentroCosto, idSucursal, idDocs, idProducto, check);
        }

        /// <summary>
        /// Here idDocsExc comes right after idEmpresas and idCliente is last, matching the import's
        /// order; swapping two string or bool? arguments still compiles but asks the wrong
        /// question.
        /// </summary>
        public static ObjectResult<GetEstadoResultados_Result> GetEstadoResultados(MainEntities context, string fechaIni, string fechaFin, bool? detallar,
            string idEmpresas, string idDocsExc, int? idCentroCosto, short? porMeses, bool? esNotGAAP, bool? esNotIFRS, bool? esAgrupIFRS, int? idCliente)
        {
            return context.GetEstadoResultados(fechaIni, fechaFin, detallar, idEmpresas, idDocsExc, idCentroCosto, porMeses, esNotGAAP, esNotIFRS, esAgrupIFRS, idCliente);
        }

        /// <summary>
        /// Only three filters: client, document header and the cut-off date as text.
        /// </summary>
        public static ObjectResult<GetEstadoCuenta_Result> GetEstadoCuenta(MainEntities context, int? idCliente, int? idEncab, string fechaCorte)
        {
            return context.GetEstadoCuenta(idCliente, idEncab, fechaCorte);
        }

        /// <summary>
        /// The wrapper's name differs from the import it calls (GetEstadoCuentaFechaCorte); all
        /// fifteen arguments are forwarded in order.
        /// </summary>
        public static ObjectResult<GetEstadoCuentaFechaCorte_Result> GetEstadoCuentaPorFechaCorte(MainEntities context, string fechaFin, int? idCliente,
            string cuentaIni, string cuentaFin, string idCuentaTipos, string idEmpresas, int? idVendedor, int? idSucursal, int? idCentroCosto,
            bool? esNotGAAP, bool? esIFRS, string fechaIniR, string fechaFinR, bool? esPagos, int? idDir)
        {
            return context.GetEstadoCuentaFechaCorte(fechaFin, idCliente, cuentaIni, cuentaFin, idCuentaTipos, idEmpresas, idVendedor, idSucursal, idCentroCosto,
                esNotGAAP, esIFRS, fechaIniR, fechaFinR, esPagos, idDir);
        }

        public static ObjectResult<GetImptoRetenciones_Result> GetImptoRetenciones(MainEntities context, string fechaIni, string fechaFin, int? idGrupoCuenta,
            string idEmpresas, bool? detallar, int? idCliente)
        {
            return context.GetImptoRetenciones(fechaIni, fechaFin, idGrupoCuenta, idEmpresas, detallar, idCliente);
        }

        /// <summary>
        /// tipo and idEncab are passed as the caller gives them; nothing checks their values here.
        /// </summary>
        public static ObjectResult<GetDocsDiferencias_Result> GetDocsDiferencias(MainEntities context, string fechaIni, string fechaFin, string idEmpresas,
            int? tipo, int? idEncab, bool? esNotGAAP, bool? esNotIFRS)
        {
            return context.GetDocsDiferencias(fechaIni, fechaFin, idEmpresas, tipo, idEncab, esNotGAAP, esNotIFRS);
        }

        /// <summary>
        /// Takes the same five arguments as GetInventarioyBalances, so only the method name selects
        /// the report.
        /// </summary>
        public static ObjectResult<GetMayorYBalances_Result> GetMayorYBalances(MainEntities context, string fechaIni, string fechaFin, string codCuentaIni,
            string codCuentaFin, string idEmpresas)
        {
            return context.GetMayorYBalances(fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas);
        }

        public static ObjectResult<GetLibroDiario_Result> GetLibroDiario(MainEntities context, string fechaIni, string fechaFin, string cuentaIni,
            string cuentaFin, string idEmpresas, int? idCliente, int? idCentroCosto)
        {
            return context.GetLibroDiario(fechaIni, fechaFin, cuentaIni, cuentaFin, idEmpresas, idCliente, idCentroCosto);
        }

        /// <summary>
        /// The wrapper spells it with a lowercase "y", the import with "Y"; callers use the
        /// wrapper's spelling.
        /// </summary>
        public static ObjectResult<GetInventarioYBalances_Result> GetInventarioyBalances(MainEntities context, string fechaIni, string fechaFin, string codCuentaIni,
            string codCuentaFin, string idEmpresas)
        {
            return context.GetInventarioYBalances(fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas);
        }
    }
}
