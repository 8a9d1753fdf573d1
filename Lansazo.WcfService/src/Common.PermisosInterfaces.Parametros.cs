/*
 * Reads and writes two configuration tables, interface permissions and parameters, through the
 * Entity Framework context MainEntities. Every method that touches the database opens its own
 * context and disposes it within the call, so no context or tracked entity is shared between
 * calls. Interface rows are listed whole, projected into combo entries, or saved with a result
 * holding the saved key or an error text. Parameter rows are listed whole or through an Entity SQL
 * filter, read one at a time with a fallback value, or saved in a batch that returns a boolean.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Caching;
using System.Security.Principal;
using System.ServiceModel.Web;
using System.Web;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        #region Permisos_Interfaces

        public IEnumerable<Permisos_Interfaces> PermisosInterfacesFind()
        {
            using (MainEntities dc = new MainEntities())
            {
                // ToList runs the query while the context is still open; a deferred query would be
                // enumerated only after the using block has disposed it.
                return dc.Permisos_Interfaces.OrderBy(s => s.IdInterface).ToList();
            }
        }

        public IEnumerable<EntidadBaseUI> PermisosInterfacesFillsCombos()
        {
                using (MainEntities dc = new MainEntities())
                {
                    // Only active rows are kept, and the ordering by Codigo is applied in memory
                    // to the already loaded list.
                    return dc.Permisos_Interfaces.Where(w => w.EsActivo == true)
                            .Select(s => new EntidadBaseUI
                            {
                                Codigo = s.IdInterface,
                                Descripcion = s.NomInterface
                            }).ToList().OrderBy(s => s.Codigo);
                };
        }

        public EntidadBaseUI PermisosInterfacesSaveChanges(Permisos_Interfaces permisosInterfaces)
        {
            // Codigo 0 is the failure default. Codigo becomes IdInterface only when SaveChanges
            // reports affected rows, and Descripcion holds the handled exception text when saving
            // throws.
            EntidadBaseUI result = new EntidadBaseUI { Codigo = 0, EsActivo = false };
            using (MainEntities dc = new MainEntities())
            {
                // ApplyChanges sits outside the try, so an exception here reaches the caller
                // instead of the result.
                dc.ApplyChanges(permisosInterfaces);
                try
                {
                    if (dc.SaveChanges() > 0)
                    { result.Codigo = permisosInterfaces.IdInterface; }
                }
                catch (Exception ex) { result.Descripcion = ExceptionManager.HandleExpception(this, ex); }
            }
            return result;
        }

        #endregion

        #region Combos V2
        public IEnumerable<CombosUI2> PermisosInterfacesFillsCombosByKeys()
        {
            using (MainEntities dc = new MainEntities())
            {
                // Rows whose NomClase starts with "Win" are skipped. The label turns underscores
                // into spaces and then drops " General", so "Ventas_General" becomes "Ventas
                // General" and then "Ventas".
                return dc.Permisos_Interfaces.Where(w => w.EsActivo == true && w.NomClase.StartsWith("Win") == false)
                    .Select(s => new CombosUI2
                    {
                        Codigo = s.NomClase,
                        Descripcion = s.NomInterface.Replace("_", " ").Replace(" General", ""),
                        IdTipo = s.IdInterface
                    })
                .ToList().OrderBy(s => s.Descripcion);
            }
        }

        #endregion
    }

    #region Parámetros
    public partial class Common
    {
        /// <summary>
        /// lista de parametros en entidad
        /// </summary>
        public List<Parametros> ParametrosFind(bool todos, string descripcion, bool esActivo)
        {
            // Each clause added to filter names a parameter that is added to the list right after
            // it, so the two stay in step.
            int codigo = 0;
            string filter = "";
            List<ObjectParameter> TallasParametros = new List<ObjectParameter>();
            if (!todos)
            {
                if (descripcion.Length > 0)
                {
                    // Only numeric text filters. "12" gives CodParametro = 12, while "abc" adds no
                    // clause.
                    if (int.TryParse(descripcion, out codigo))
                    {
                        filter = "it.CodParametro = @filter";
                        TallasParametros.Add(new ObjectParameter("filter", codigo));
                    }
                }
                if (esActivo)
                {
                    // A clause is added only when esActivo is true; false places no condition on
                    // the flag.
                    filter = filter.AndWhere("it.EsActivo = @esActivo");
                    TallasParametros.Add(new ObjectParameter("esActivo", esActivo));
                }
            }

            using (MainEntities dc = new MainEntities())
            {
                if (todos || filter.Length == 0)
                {
                    var query = dc.Parametros;

                    var queryPaginada = query.OrderBy(s => s.CodParametro);
                    return queryPaginada.ToList();
                }
                else
                {
                    var set = CreateNoTrackingSet<Parametros>(dc);
                    set.MergeOption = MergeOption.NoTracking;
                    // This is ObjectQuery's Entity SQL Where, where "it" is the alias for the
                    // current row, run over a no-tracking set.
                    var query = set.Where(filter, TallasParametros.ToArray());

                    var queryPaginada = query.OrderBy(s => s.CodParametro);
                    return queryPaginada.ToList();
                }
            }
        }

        public string ParametrosFindOrDefault(int codigo, string defaultValue)
        {
            using (MainEntities dc = new MainEntities())
            {
                // DefaultIfEmpty covers a missing code, and the null check below also replaces a
                // stored null value. SingleOrDefault throws if two rows share the code.
                var valor = dc.Parametros.Where(s => s.CodParametro == codigo)
                    .Select(s => s.ValParametro).DefaultIfEmpty(defaultValue).SingleOrDefault();
                if (valor == null)
                {
                    valor = defaultValue;
                }
                return valor;
            }
        }

        public Dictionary<int, string> EndParametrosFindorDefaultByDocs_Async(IAsyncResult result)
        {
            // With `as`, an IAsyncResult of any other type becomes null, and reading Data then
            // throws.
            return (result as CompletedAsyncResult<Dictionary<int, string>>).Data;
        }

        /// <summary>
        /// Actualiza en bloque una lista de parámetros a la clase parámetros
        /// </summary>
        /// <param name="par"> una Lista de la clase Parametros</param>
        /// <returns> Bool True si el cambio fue exitoso, false si hubo algún error</returns>
        public bool ParametrosSaveChanges(List<Parametros> par)
        {
            // All items are applied to one context and saved in a single SaveChanges. The result
            // is true only when rows were affected, so an empty list returns false, and any save
            // exception also yields false.
            using (MainEntities pc = new MainEntities())
            {
                foreach (Parametros item in par)
                    pc.ApplyChanges(item);
                try
                {
                    if (pc.SaveChanges() > 0)
                        return true;
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            };
        }
    }
    #endregion
}
