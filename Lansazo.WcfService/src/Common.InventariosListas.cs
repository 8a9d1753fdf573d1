/*
 * Runs read-only queries over the client zone and inventory list tables. Each method opens its own
 * context with GetMainEntities, runs one query and disposes the context in a finally block.
 * Results are fully loaded with ToList, Count or Max before disposal. ClientesZona3Find builds an
 * Entity SQL filter with named parameters, and the inventory methods fetch lists by id, test
 * whether an id exists and propose the next id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Clientes_Zona3> ClientesZona3Find(bool todos, string codigo, string descripcion)
        {
            int cod = 0;
            string where = "";
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (todos || (descripcion.Trim().Length == 0 && codigo.Trim().Length == 0))
            {
            }
            else
            {
                if (codigo.Trim().Length > 0)
                {
                    where += " it.IdZona3 = @código";
                    // Convert.ToInt32 throws for a non-numeric code before any query runs: "12"
                    // gives 12, but "A1" fails.
                    cod = Convert.ToInt32(codigo);
                    objectParameters.Add(new ObjectParameter("código", cod));
                }
                if (descripcion.Trim().Length > 0)
                {
                    // AND is added only after a code condition, so code "5" and name "nor" give
                    // "it.IdZona3 = @código AND it.NomZona3 LIKE ...".
                    if (where.Trim().Length > 0) where += " AND";
                    where += " it.NomZona3 LIKE '%' + @nombre + '%'";
                    objectParameters.Add(new ObjectParameter("nombre", descripcion));
                }
            }

            MainEntities cco = GetMainEntities();

            try
            {
                // The filter is empty exactly when the unfiltered case was taken above, so every
                // zone is returned, ordered by name.
                if (todos || (where.Trim().Length == 0))
                {
                    return cco.Clientes_Zona3.OrderBy(c => c.NomZona3).ToList();
                }
                var _clientes = CreateNoTrackingSet<Clientes_Zona3>(cco);
                // This replaces whatever merge option the helper set, so loaded rows overwrite
                // cached values in this context.
                _clientes.MergeOption = MergeOption.OverwriteChanges;
                // The @código and @nombre placeholders match the ObjectParameter names added
                // above, so the user text is passed as a value rather than spliced into the query.
                var Clientes = _clientes.Where(where, objectParameters.ToArray());

                return Clientes.OrderBy(c => c.NomZona3).ToList();

            }
            finally
            {
                if (cco != null)
                    cco.Dispose();
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesZona3FillsCombos()
        {
            MainEntities zon3 = GetMainEntities();

            try
            {
                return zon3.Clientes_Zona3.Select(zon => new EntidadBaseUI { Codigo = zon.IdZona3, Descripcion = zon.NomZona3 }).ToList();
            }
            finally
            {
                if (zon3 != null) zon3.Dispose();
            }
        }

        /// <summary>
        /// Obtiene las listas de Inventario
        /// </summary>
        /// <param name="ids">Array de códigos a obtener</param>
        /// <returns></returns>
        public IEnumerable<Inventarios_Listas> InventariosListasGet(int[] ids)
        {
            MainEntities _Cccodb = GetMainEntities();
            try
            {
                // Ids with no matching row are simply absent from the result.
                return _Cccodb.Inventarios_Listas.Where(e => ids.Contains(e.IdLista)).ToList();
            }
            finally
            {
                if (_Cccodb != null)
                    _Cccodb.Dispose();
            }
        }

        /// <summary>
        /// Indica si existe una lista con dicho código
        /// </summary>
        /// <param name="InvList"></param>
        /// <returns></returns>
        public bool InventariosListasDuplicada(int InvList)
        {
            bool Exist = false;
            MainEntities ctx = GetMainEntities();
            try
            {
                // The count runs in the database, and any count above zero means the id is already
                // in use.
                if (ctx.Inventarios_Listas.Where(e => e.IdLista == InvList).Count() > 0)
                {
                    Exist = true;
                }
            }
            finally
            {
                if (ctx != null)
                    ctx.Dispose();
            }

            return Exist;
        }

        /// <summary>
        /// Obtiene el valor máximo de código de Lista de Inventario
        /// </summary>
        /// <returns></returns>
        public int InventariosListaMaxima()
        {
            MainEntities ctx = GetMainEntities();
            try
            {
                // DefaultIfEmpty makes Max yield 0 on an empty table, so the first suggested id is
                // 1; with ids 3 and 7 it returns 8.
                return ctx.Inventarios_Listas.Select(e => e.IdLista).DefaultIfEmpty().Max() + 1;
            }
            finally
            {
                if (ctx != null)
                    ctx.Dispose();
            }
        }
    }
}
