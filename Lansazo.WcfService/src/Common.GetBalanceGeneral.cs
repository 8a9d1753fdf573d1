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
        /// Returns the balance-sheet rows up to fechaFin for the given companies and filters. The
        /// rows are sorted by account code.
        /// </summary>
        public List<GetBalanceGeneral_Result> GetBalanceGeneral(string fechaFin, bool detallar, string empresas,
            string docsExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, bool? esAgrupIFRS)
        {
            // The command timeout is read from lookup entry 149 before the query runs, so a long
            // report is not cut off by the default timeout.
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);
                
                // The data-access call does the query, and the rows are put in CodCuenta order
                // before being returned.
                return LibrosCuentasReportesDAL.GetBalanceGeneral(context, fechaFin, detallar, empresas, docsExc,
                        IdCentroCosto, esNotGAAP, esIFRS, esAgrupIFRS)
                    .OrderBy(x => x.CodCuenta)
                    .ToList();
            }
        }

    }
}
