/*
 * Runs the CancelarCuentasImptos procedure for a date range and optional client, company,
 * cost-centre and GAAP/IFRS filters, passing the current user. It returns the message that the
 * procedure writes into InfoMsgOUT.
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
        public string CancelarCuentasImptos(string fechaIni, string fechaFin, int? idCliente, string idEmpresas,
            int? idCentroC, bool? esNotGAAP, bool? esNotIFRS)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(117);
                var out_ = new ObjectParameter("InfoMsgOUT", typeof(string));

                context.CancelarCuentasImptos(fechaIni, fechaFin, idCliente, idEmpresas, this.UsuarioEnSistema(),
                    idCentroC, esNotGAAP, esNotIFRS, out_);

                // The output parameter is only filled once the call returns, so it is read
                // afterwards.
                return out_.Value.ToString();
            }
        }
    }
}
