/*
 * Returns sales grouped by client and seller, filtered by companies, dates, documents and other
 * criteria. It calls LibrosCuentasReportesDAL on a ServerContext context with the command timeout
 * from Lookup entry 149.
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
        public List<GetVentasAgrupadoPorCliVend_Result> GetVentasPorCliente(string idEmpresas, string fechaIni,
            string fechaFin, string idDocs, string idEmpleado, int? idProducto, int? IdCliente, bool EsAgrupCentro,
            bool esKit, int? idCentroCosto, bool esAgrupDoc, int? idSucursal, int? idDir, string idBodega)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);

                // The DAL expects esAgrupDoc after idDir, unlike this method's own parameter
                // order, so the positional arguments must keep this order.
                return LibrosCuentasReportesDAL
                    .GetVentasPorCliente(context, idEmpresas, fechaIni, fechaFin, idDocs, idEmpleado, idProducto, IdCliente,
                        EsAgrupCentro, esKit, idCentroCosto, idSucursal, idDir, esAgrupDoc, idBodega).ToList();
            }
        }

    }
}
