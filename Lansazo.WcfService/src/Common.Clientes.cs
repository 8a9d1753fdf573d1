/*
 * Reads customers through two Entity Framework contexts. ClientesFind turns the non-empty filter
 * strings into an Entity SQL predicate with named parameters. It can also apply a LINQ filter on
 * customer types, and it returns customers with their Clientes_Tipos loaded.
 * ClientesFillsCombosbyBasic projects rows of the VClientes view into CombosUI entries. Both run
 * ToList before their context is disposed, so callers get materialized lists.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Consultar clientes
        /// </summary>
        /// <param name="todos">Indica si se retornan todos los clientes</param>
        /// <param name="regimen">Regimen</param>
        /// <param name="tipoIdentificacion">Tipo de identificación del cliente</param>
        /// <param name="ciudad">Ciudad</param>
        /// <param name="identificacion">Identificación</param>
        /// <param name="nombre">Nombre</param>
        /// <param name="clitipo">Tipo de cliente</param>
        /// <returns>Retorna consulta de clientes</returns>
        public IEnumerable<Clientes> ClientesFind(bool todos, string regimen, string tipoIdentificacion, string ciudad, string identificacion, string nombre, int[] clitipo)
        {
            int TipoRegimen;
            // The predicate is built one clause at a time, and every clause after the regime one
            // starts with " and ".
            String where = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // None of the string filters may be null, because Length is read on each. An empty
            // string turns that filter off, and a non-numeric value for a numeric filter makes
            // Convert.ToInt32 throw FormatException.
            if (regimen.Length > 0)
            {
                TipoRegimen = Convert.ToInt32(regimen);
                where += "it.IdTipoRegimen == @TipoRegimen";
                parameters.Add(new ObjectParameter("TipoRegimen", TipoRegimen));
            }

            if (tipoIdentificacion.Length > 0)
            {
                TipoRegimen = Convert.ToInt32(tipoIdentificacion);
                where += " and it.IdTipoIdent == @TipoIdentificacion";
                parameters.Add(new ObjectParameter("TipoIdentificacion", TipoRegimen));
            }

            if (ciudad.Length > 0)
            {
                int iCiu = Convert.ToInt32(ciudad);
                where += " and it.IdCiudad == @IdCiu";
                parameters.Add(new ObjectParameter("IdCiu", iCiu));
            }

            // Entity SQL Contains matches the text anywhere within Nombre1, and no other name
            // column is checked.
            if (nombre.Length > 0)
            {
                where += " and (Contains(it.Nombre1, @nombre))";
                parameters.Add(new ObjectParameter("nombre", nombre));
            }

            if (identificacion.Length > 0)
            {
                where += " and it.Identificacion == @identificacion";
                parameters.Add(new ObjectParameter("identificacion", identificacion));
            }

            // This removes the leading connector when the regime filter is skipped. For example,
            // ciudad "5" alone gives " and it.IdCiudad == @IdCiu", which becomes "it.IdCiudad ==
            // @IdCiu".
            if (where.StartsWith(" and ")) where = where.Substring(5);
            IEnumerable<Clientes> result;
            using (var db = new MainEntities())
            {
                if (todos || (where.Length == 0 && clitipo.Length == 0))
                {
                    result = db.Clientes.AsNoTracking().Include("Clientes_Tipos").OrderBy(x => x.Nombre1).ToList();
                    return result;
                }
                else
                {
                    var objectSet = CreateNoTrackingSet<Clientes>(db);
                    // Setting NoTracking means the returned entities are not tracked by db.
                    objectSet.MergeOption = MergeOption.NoTracking;
                    // With only string filters, results are ordered by Nombre1. With only clitipo,
                    // customers with any Clientes_Tipos IdTipo in it are kept. With both, the
                    // filters apply in sequence, and the last two cases are left unordered.
                    if (clitipo.Length == 0)
                        result = objectSet.Include("Clientes_Tipos").Where(where, parameters.ToArray()).OrderBy(x => x.Nombre1).ToList();
                    else if (where.Length == 0)
                        result = db.Clientes.AsNoTracking().Include("Clientes_Tipos").Where(x => x.Clientes_Tipos.Any(y => clitipo.Contains(y.IdTipo))).ToList();
                    else
                        result = objectSet.Include("Clientes_Tipos").Where(where, parameters.ToArray()).Where(x => x.Clientes_Tipos.Any(y => clitipo.Contains(y.IdTipo))).ToList();
                }
            }
            return result;
        }



        /// <summary>
        /// Consulta clientes se usa por Reporter
        /// </summary>
        /// <param name="disable">Indica si desactiva los clientes</param>
        /// <param name="tipoClientes">Array de tipos de clientes</param>
        /// <param name="esOcul">Indica si se incluyen los clientes inactivos</param>
        /// <returns>Retorna lista de clientes</returns>
        public IEnumerable<CombosUI> ClientesFillsCombosbyBasic(int[] tipoClientes, bool disable, bool esOcul = false)
        {
            // With esOcul false, only active rows pass: for an active row the test true == false
            // fails and yields true, while an inactive row yields EsActivo, which is false. With
            // esOcul true, every row of the listed types passes. A true disable forces VActiva to
            // false, and Distinct drops identical projections.
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                // Read-uncommitted isolation lets the query read rows that are not yet committed,
                // and ToList runs while the transaction is still open.
                using (var tx = db.Database.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted))
                return db.VClientes.AsNoTracking().Where(x => tipoClientes.Contains(x.IdTipo) && (x.EsActivo == esOcul ? x.EsActivo : true)).Select(x => new CombosUI
                {
                    Codigo = x.IdCliente,
                    Descripcion = x.Identificacion + pnk + (x.Nombres + " " + x.Apellidos).Trim(),
                    VActiva = disable ? false : x.EsActivo,
                    IdTipo = x.IdTipo
                }).Distinct().ToList();
            }
        }
    }
}
