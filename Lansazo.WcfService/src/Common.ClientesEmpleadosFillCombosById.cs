/*
 * Loads the view rows for the given client ids and turns each into an EmpleadosIU combo entry
 * whose label joins the identification, this.pnk and the trimmed full name. Entries are sorted by
 * full name and read into a list before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Web;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Xml.Schema;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Runtime.Caching;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombosById(int[] idCliente)
        {
            // The context is disposed when the using block ends, so the query must be fully read
            // inside it.
            using (var context = new MainEntitiesViews())
            {
                // Contains becomes a set filter on IdCliente, so an empty array matches no rows
                // and repeated ids do not repeat rows.
                var data = from vCli in context.VClientes.Where(m => idCliente.Contains(m.IdCliente))

                               select new { Orden = vCli.Nombres + " " + vCli.Apellidos, Item = new EmpleadosIU
                               {
                                   IdCliente = vCli.IdCliente,
                                   Nombres = vCli.Identificacion + this.pnk + (vCli.Nombres + " " + vCli.Apellidos).Trim(),
                                   IdARP = vCli.IdCli_Arp,
                                   IdCaja = vCli.IdCli_Caja,
                                   IdCesantia = vCli.IdCli_Cesantia,
                                   IdEps = vCli.IdCli_Eps,
                                   IdPension = vCli.IdCli_Pension,
                                   Sena = vCli.IdCli_Sena,
                                   ICBF = vCli.IdCli_ICBF,
                                   IdCentroCosto = vCli.IdCentroCosto,
                                   TarifaARP = vCli.ARPTarifa,
                                   IdTipoExt = vCli.IdTipoExt,
                                   VActiva = vCli.EsActivo
                           } };

                // Sorting uses Orden, not the label, so entries order by name rather than by
                // identification, and ToList runs the query while the context is still open.
                IEnumerable<EmpleadosIU> result = data.Distinct().OrderBy(m => m.Orden).Select(m => m.Item).ToList();

                return result;
            }
        }
    }
}
