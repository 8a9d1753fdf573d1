/*
 * Returns auxiliary ledger rows for a date and account range by delegating to
 * LibrosCuentasReportesDAL on a context from ServerContext. Before the call it sets the command
 * timeout from Lookup entry 149.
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
        public List<GetLibroAuxiliar_Result> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni,
            string cuentaFin, string idEmpresas, int? idcliente, bool agrupCC, int? idCentroC, bool? esNotGAAP,
            bool? esIFRS, bool? esAgrupIFRS, int? suc)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);

                // ToList loads the rows before the using block disposes the context.
                return LibrosCuentasReportesDAL.GetLibroAuxiliar(context, fechaIni, fechaFin, cuentaIni, cuentaFin,
                    idEmpresas, idcliente, agrupCC, idCentroC, esNotGAAP, esIFRS, esAgrupIFRS, suc).ToList();
            }
        }

    }
}
