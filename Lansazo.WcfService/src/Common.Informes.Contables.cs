/*
 * Runs the accounting reports and locks or unlocks documents for the Common service. Each method
 * opens its own context from ServerContext.GetContext inside a using block, so no connection
 * outlives a call. Report methods pass their arguments to LibrosCuentasReportesDAL and copy the
 * rows into a list with ToList while the context is still open. The lock and unlock methods
 * instead call the context directly, together with the user from UsuarioEnSistema.
 */
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Reportes

        /// <summary>
        /// The DAL call takes idSucursal before idDocs, the reverse of this method's own parameter
        /// order. Any new caller of the DAL must keep that order.
        /// </summary>
        public List<GetVentasPorMes_Result> GetVentasPorMes(string fechaIni, string fechaFin, int? idCliente,
            string IdEmpresas, int? IdCentroCosto, string idDocs, int? idSucursal, int? idProducto, bool check)
        {
            using (var context = ServerContext.GetContext())
            {
                // ToList reads every row before the using block disposes the context, so the list
                // returned stays usable afterwards.
                return LibrosCuentasReportesDAL
                    .GetVentasPorMes(context, fechaIni, fechaFin, idCliente, IdEmpresas, IdCentroCosto, idSucursal, idDocs, idProducto, check)
                    .ToList();
            }
        }

        /// <summary>
        /// The declared return type is IEnumerable, but the value is a fully built list sorted by
        /// CodCuenta.
        /// </summary>
        public IEnumerable<GetEstadoResultados_Result> GetEstadoResultados(string fechaIni, string fechaFin, bool detallar,
            string empresas, string docsExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, bool? esAgrupIFRS, int? idCliente)
        {
            using (var context = ServerContext.GetContext())
            {
                // The null fills a DAL parameter between IdCentroCosto and esNotGAAP that this
                // method does not expose. OrderBy sorts ascending by account code before the list
                // is built.
                return LibrosCuentasReportesDAL.GetEstadoResultados(context, fechaIni, fechaFin, detallar, empresas, docsExc, IdCentroCosto,
                       null, esNotGAAP, esIFRS, esAgrupIFRS, idCliente)
                    .OrderBy(x => x.CodCuenta)
                    .ToList();
            }
        }

        public List<GetEstadoCuenta_Result> GetEstadoCuenta(int? idCliente, int? IdEncab, string fecha)
        {
            using (MainEntities context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetEstadoCuenta(context, idCliente, IdEncab, fecha).ToList();
            }
        }

        /// <summary>
        /// All fifteen arguments go to the DAL in the same order they are declared here.
        /// </summary>
        public List<GetEstadoCuentaFechaCorte_Result> GetEstadoCuentaPorFechaCorte(string fecha, int? cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, int? IdVendedor, int? IdSucursal, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, string fechaIniR, string fechaFinR, bool? esPagos, int? idDir)
        {
            using (MainEntities context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetEstadoCuentaPorFechaCorte(context, fecha, cliente, cuentaIni, cuentaFin, tipo, idEmpresa, IdVendedor, IdSucursal, IdCentroCosto, esNotGAAP, esIFRS, fechaIniR, fechaFinR, esPagos, idDir).ToList();
            }
        }

        public List<GetImptoRetenciones_Result> GetImptoRetenciones(string fechaini, string fechafin, int? idgrucue, string idemps, int? idcliente, bool esDetallado)
        {
            using (var context = ServerContext.GetContext())
            {
                // esDetallado is passed before idcliente, the reverse of this method's parameter
                // order.
                return LibrosCuentasReportesDAL.GetImptoRetenciones(context, fechaini, fechafin, idgrucue, idemps, esDetallado, idcliente).ToList();
            }
        }

        public List<GetDocsDiferencias_Result> GetDocsDiferencias(string fechaIni, string fechaFin, string idEmpresas, int? tipo, int? idEncab, bool? esNotGAAP, bool? esIFRS)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetDocsDiferencias(context, fechaIni, fechaFin, idEmpresas, tipo, idEncab, esNotGAAP, esIFRS).ToList();
            }
        }

        public List<GetMayorYBalances_Result> GetMayorYBalances(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetMayorYBalances(context, fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas).ToList();
            }
        }

        public List<GetLibroDiario_Result> GetLibroDiario(string fechaIni, string fechaFin, string codCuentaIni,
            string codCuentaFin, string idEmpresas, int? idCliente, int? idCentroCosto)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetLibroDiario(context, fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas, idCliente, idCentroCosto).ToList();
            }
        }

        /// <summary>
        /// The DAL method is spelled GetInventarioyBalances, with a lowercase y.
        /// </summary>
        public List<GetInventarioYBalances_Result> GetInventarioYBalances(string FechaIni, string FechaFin, string codCuentaIni, string codCuentaFin, string IdEmpresas)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetInventarioyBalances(context, FechaIni, FechaFin, codCuentaIni, codCuentaFin, IdEmpresas).ToList();
            }
        }

        #endregion

        /// <summary>
        /// idencabs is passed to BloquearDocumentos as a single string, together with the current
        /// user. Nothing is returned, and no list is built.
        /// </summary>
        public void bloqueardocumentos(string idencabs)
        {
            using (var context = ServerContext.GetContext())
            {
                context.BloquearDocumentos(idencabs, this.UsuarioEnSistema());
            }
        }

        /// <summary>
        /// This mirrors bloqueardocumentos: the same string and user go to DesbloquearDocumentos.
        /// </summary>
        public void desbloqueardocumentos(string idencabs)
        {
            using (var context = ServerContext.GetContext())
            {
                context.DesbloquearDocumentos(idencabs, this.UsuarioEnSistema());
            }
        }

    }
}
