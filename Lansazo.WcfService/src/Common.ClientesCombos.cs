using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The clients' selection lists that the SOAP wrappers (LansazoService_Clientes.cs) call and
    /// that the REST wrappers call as ClientsFillsCombos, CB_Clientes1, CB_Empleados,
    /// CB_ClienteDirecciones, CB_Clientes and CB_ClientesById. Written from
    /// VClientes as ClientesFillsCombosbyBasic (Common.Clientes.cs) and ClientesEmpleadosFillCombos
    /// (Common.Clientes.ContactosEmpleadosCombos.cs) read it: one entry a client (the view holds one row a client type).
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// The clients of the types tipoClientes: the active ones (all of them with esOcul) and the
        /// client idCliente, whatever its state; with EsPerso only the staff (an active contract).
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesFillsCombos(int[] tipoClientes, bool disable, bool esOcul = false, bool EsPerso = false, int? idCliente = null)
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                return db.VClientes.AsNoTracking()
                    .Where(x => tipoClientes.Contains(x.IdTipo) && (esOcul || x.EsActivo || x.IdCliente == idCliente) && (!EsPerso || x.ContratoActivo == true))
                    .Select(x => new { x.IdCliente, x.Identificacion, x.Nombres, x.Apellidos, x.EsActivo })
                    .Distinct().ToList()
                    .GroupBy(x => x.IdCliente).Select(g => g.First())
                    .OrderBy(x => x.Nombres + " " + x.Apellidos)
                    .Select(x => new EntidadBaseUI
                    {
                        Codigo = x.IdCliente,
                        Descripcion = x.Identificacion + pnk + (x.Nombres + " " + x.Apellidos).Trim(),
                        VActiva = disable ? false : x.EsActivo
                    }).ToList();
            }
        }

        /// <summary>
        /// The active clients of the types tipoClientes for the documents. campo names the columns
        /// of VClientes (separated by commas) whose values, joined by pnk, are shown as the name;
        /// with none, the identification and the names are shown.
        /// </summary>
        public IEnumerable<ClientesUI> ClientesFillCombosDocs(int[] tipoClientes, string campo)
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                List<VClientes> clientes = db.VClientes.AsNoTracking()
                    .Where(x => (tipoClientes == null || tipoClientes.Contains(x.IdTipo)) && x.EsActivo)
                    .OrderBy(x => x.Nombres + " " + x.Apellidos).ToList();
                PropertyInfo[] propiedades = string.IsNullOrWhiteSpace(campo)
                    ? new PropertyInfo[0]
                    : campo.Split(',').Select(c => typeof(VClientes).GetProperty(c.Trim())).Where(p => p != null).ToArray();
                return ClientesUIDe(clientes, false, c => propiedades.Length == 0
                    ? null
                    : string.Join(pnk, propiedades.Select(p => Convert.ToString(p.GetValue(c, null)))));
            }
        }

        /// <summary>The staff (clients with an active contract) for the documents.</summary>
        public IEnumerable<ClientesUI> ClientesFillCombosEmps()
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                List<VClientes> empleados = db.VClientes.AsNoTracking()
                    .Where(x => x.ContratoActivo == true)
                    .OrderBy(x => x.Nombres + " " + x.Apellidos).ToList();
                return ClientesUIDe(empleados, false, c => null);
            }
        }

        /// <summary>The client idCliente for the documents.</summary>
        public IEnumerable<ClientesUI> ClientesFillCombosDocsById(int idCliente, bool disable)
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                return ClientesUIDe(db.VClientes.AsNoTracking().Where(x => x.IdCliente == idCliente).ToList(), disable, c => null);
            }
        }

        /// <summary>The clients of idCliente for a selection list.</summary>
        public IEnumerable<EntidadBaseUI> ClientesFillCombosById(int[] idCliente, bool disable)
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                return db.VClientes.AsNoTracking()
                    .Where(x => idCliente.Contains(x.IdCliente))
                    .Select(x => new { x.IdCliente, x.Identificacion, x.Nombres, x.Apellidos, x.EsActivo })
                    .Distinct().ToList()
                    .GroupBy(x => x.IdCliente).Select(g => g.First())
                    .Select(x => new EntidadBaseUI
                    {
                        Codigo = x.IdCliente,
                        Descripcion = x.Identificacion + pnk + (x.Nombres + " " + x.Apellidos).Trim(),
                        VActiva = disable ? false : x.EsActivo
                    }).ToList();
            }
        }

        /// <summary>The addresses of the client idCliente, with their city and telephones.</summary>
        public IEnumerable<ClientesDirUI> ClientesDireccionesFillCombos(string idCliente)
        {
            int clienteId = Convert.ToInt32(idCliente);
            using (MainEntities entities = new MainEntities())
            {
                return entities.Clientes_Direcciones.AsNoTracking()
                    .Where(d => d.IdCliente == clienteId)
                    .Select(d => new ClientesDirUI
                    {
                        IdClienteDir = d.IdClienteDir,
                        Direccion = d.Direccion,
                        NomCiudad = d.Ciudades.NomCiudad,
                        Telefonos = d.Telefonos
                    }).ToList();
            }
        }

        /// <summary>
        /// The product quotas (Clientes_Inventarios_Cupos) of the client idCli (of every client
        /// when null): the product, the quantity and the period of each.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesInvCuposFillCombos(int? idCli, bool disable)
        {
            using (MainEntities entities = new MainEntities())
            {
                return entities.Clientes_Inventarios_Cupos.AsNoTracking()
                    .Where(c => !idCli.HasValue || c.IdCliente == idCli)
                    .Select(c => new { c.IdInvCupos, c.Inventarios.NomInventario, c.Cantidad, c.FechaIni, c.FechaFin })
                    .ToList()
                    .Select(c => new EntidadBaseUI
                    {
                        Codigo = c.IdInvCupos,
                        Descripcion = c.NomInventario + pnk + c.Cantidad.ToString("N2") + pnk + c.FechaIni.ToShortDateString() + pnk + c.FechaFin.ToShortDateString(),
                        VActiva = !disable
                    }).ToList();
            }
        }

        /// <summary>One ClientesUI a client of the rows, named by nombre (the identification and the names when it gives none).</summary>
        private List<ClientesUI> ClientesUIDe(List<VClientes> clientes, bool disable, Func<VClientes, string> nombre)
        {
            return clientes.GroupBy(c => c.IdCliente).Select(g => g.First()).Select(c => new ClientesUI
            {
                IdCliente = c.IdCliente,
                Identificacion = c.Identificacion,
                Nombres = string.IsNullOrEmpty(nombre(c)) ? c.Identificacion + pnk + (c.Nombres + " " + c.Apellidos).Trim() : nombre(c),
                Plazo = c.CupoCreditoPlazo,
                IdTipoRegimen = c.IdTipoRegimen,
                IdCliVendedor = c.IdCliVendedor,
                SenCupoCredito = c.CupoCreditoTiene,
                PlazoTiene = c.PlazoTiene,
                InvCupoTiene = c.InvCupoTiene,
                VActiva = disable ? false : c.EsActivo,
                IdLista = c.IdLista,
                NomPais1 = c.NomPais1,
                ExentoIvaRegimen = c.EsExcentoIvaRegimen,
                ExentoIvaCliente = c.EsExcentoIvaCliente,
                TipoIdent = c.IdTipoIdent,
                CodInterno = c.CodigoInterno,
                Dv = c.DVCliente,
                NomTipoRegimen = c.NomTipoRegimen
            }).ToList();
        }
    }
}
