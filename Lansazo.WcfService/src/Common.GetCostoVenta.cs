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
        /// Runs the cost-of-sales procedure for a client and date range and returns the text it
        /// writes to its output parameter.
        /// </summary>
        public string GetCostoVenta(string idEmpresas, int idcliente, string fechaIni, string fechaFin)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);
                // The output parameter's name must be "CostoVenta" to match the procedure.
                var out_ = new ObjectParameter("CostoVenta", typeof(string));

                // The current system user is passed to the procedure along with the filters.
                context.GetCostoVenta(idEmpresas, idcliente, fechaIni, fechaFin, this.UsuarioEnSistema(), out_);

                return out_.Value.ToString();
            }
        }

    }
}
