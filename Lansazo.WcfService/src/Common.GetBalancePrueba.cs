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
        /// <summary>
        /// Returns the trial-balance rows for a date range, account range and company list, with
        /// the optional filters passed through unchanged.
        /// </summary>
        public List<GetBalancePrueba_Result> GetBalancePrueba(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, int? IdTercero, bool? esAgrupIFRS)
        {
            // The timeout comes from lookup entry 149, as in the other ledger reports, before the
            // data-access query is built.
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);

                // The rows are materialised with ToList inside the using block, so they are read
                // before the context is disposed.
                return LibrosCuentasReportesDAL.GetBalancePrueba(context, fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, IdCentroCosto, esNotGAAP, esIFRS, IdTercero, esAgrupIFRS).ToList();
            }
        }

    }
}
