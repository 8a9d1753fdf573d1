/*
 * Builds lists for combo boxes from two Entity Framework contexts. One method loads a client's
 * contacts from MainEntities into ClientesDirUI rows. The other reads VClientes from
 * MainEntitiesViews, filters by client type and returns EmpleadosIU rows sorted by full name. Both
 * call ToList inside their using block, so the results stay usable after the context is disposed.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Caching;
using System.Web.Script.Serialization;
using Lansazo.General;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public IEnumerable<ClientesDirUI> ClientesContactosFillCombos(string idCliente)
        {

            IEnumerable<ClientesDirUI> result;
            using (MainEntities entities = new MainEntities())
            {
                // Convert.ToInt32 turns a null idCliente into 0, which matches contacts of client
                // 0, and throws FormatException on non-numeric text.
                int clienteId = Convert.ToInt32(idCliente);

                // Contact data is packed into address-shaped fields: Direccion holds the email and
                // NomCiudad holds the names.
                result = (entities.Clientes_Contactos.Where(contacto => contacto.IdCliente == clienteId)
                          .Select(contacto => new ClientesDirUI()
                          {
                              IdClienteDir = contacto.IdContacto,
                              Direccion = contacto.Email,
                              NomCiudad = contacto.Nombres,
                              Telefonos = contacto.Telefono,
                              Cargo = contacto.Cargo
                          })).ToList();
            }

            return result;
        }


        /// <summary>
        /// An empty TipoCliente array matches no rows and yields an empty list, and passing disable
        /// as true marks every returned item inactive.
        /// </summary>
        public IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombos(int[] TipoCliente, bool disable)
        {
            using (MainEntitiesViews oficinaPrestamoEntities = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)oficinaPrestamoEntities).ObjectContext.ExecuteStoreCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");

                // Distinct drops rows that match in both the sort key and every mapped field
                // before sorting by "Nombres Apellidos". Because of that, the identification
                // prefix in Nombres does not affect the order.
                var query = (oficinaPrestamoEntities.VClientes.Where(s => TipoCliente.Contains(s.IdTipo))
                                .Select(b => new { Orden = b.Nombres + " " + b.Apellidos, Item = new EmpleadosIU
                                {
                                    IdCliente = b.IdCliente,
                                    Nombres = b.Identificacion + this.pnk + (b.Nombres + " " + b.Apellidos).Trim(),
                                    IdARP = b.IdCli_Arp,
                                    IdCaja = b.IdCli_Caja,
                                    IdCesantia = b.IdCli_Cesantia,
                                    IdEps = b.IdCli_Eps,
                                    IdPension = b.IdCli_Pension,
                                    Sena = b.IdCli_Sena,
                                    ICBF = b.IdCli_ICBF,
                                    IdCentroCosto = b.IdCentroCosto,
                                    TarifaARP = b.ARPTarifa,
                                    IdTipoExt = b.IdTipoExt,
                                    VActiva = disable ? false : b.EsActivo
                                } })).Distinct().OrderBy(m => m.Orden).Select(m => m.Item).ToList();

                return query;


            }
        }
    }
}
