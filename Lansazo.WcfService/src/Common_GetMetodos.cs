/*
 * Looks up cities by id and exact name, returning either all cities sorted by name or only those
 * matching a parameterized text predicate. CiudadesFind builds the predicate and its parameters
 * first, then picks the query, and disposes its own context once the list is built.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Ciudades> CiudadesFind(bool todos, string idCiudad, string descripcion)
        {
            int Id = 0;
            var where = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (todos == false)
            {
                if (idCiudad.Length > 0)
                {
                    where += " and it.IdCiudad = @Id";
                    // For example, idCiudad "12" adds the condition with parameter Id = 12.
                    Id = int.Parse(idCiudad);
                    parameters.Add(new ObjectParameter("Id", Id));
                }
                if (descripcion.Length > 0)
                {
                    where += " and it.NomCiudad = @Nombre";
                    parameters.Add(new ObjectParameter("Nombre", descripcion));
                }
            }

            MainEntities _context = new MainEntities();
            try
            {
                // An empty where means no filter was given, so the unfiltered query runs instead
                // of an empty dynamic predicate.
                if ((todos == true) || (where.Length == 0))
                {
                    // ToList runs the query here, before the finally block disposes the context.
                    var result = _context.Ciudades.OrderBy(x => x.NomCiudad).ToList();
                    return result;
                }
                else
                {
                    var ciudadesSet = CreateNoTrackingSet<Ciudades>(_context);
                    ciudadesSet.MergeOption = MergeOption.OverwriteChanges;
                    // The where text starts with " and ", and both conditions must hold when both
                    // filters are given.
                    var result = ciudadesSet.Where(where.Substring(" and ".Length), parameters.ToArray()).OrderBy(x => x.NomCiudad).ToList();
                    return result;
                }
            }
            finally
            {
                if (_context != null)
                {
                    ((IDisposable)_context).Dispose();
                }
            }
        }
    }
}
