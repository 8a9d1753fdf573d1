/*
 * Queries the Empresas_ActividadesEcon table for a search screen and for combo lists.
 * EmpresasActivFind either returns every row or builds a parameterized text filter from codigo and
 * descripcion and runs it on a no-tracking set. The two combo methods project rows into CombosUI
 * items. Each method opens its own MainEntities context and calls ToList before that context is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Empresas_ActividadesEcon> EmpresasActivFind(bool todos, string codigo, string descripcion)
        {
            int idActividad = 0;
            string queryExt = "";

            while (true)
            {
                List<ObjectParameter> parameters = new List<ObjectParameter>();

                do
                {
                    if (todos)
                    {
                        break;
                    }

                    if (codigo.Trim().Length > 0)
                    {
                        // A non-numeric codigo makes int.Parse throw a FormatException here.
                        idActividad = int.Parse(codigo);
                        queryExt = string.Concat(queryExt, " it.IdActividad = @IdActividad");
                        parameters.Add(new ObjectParameter("IdActividad", idActividad));
                    }

                    if (descripcion.Trim().Length > 0)
                    {
                        queryExt = queryExt.AndWhere("Contains(it.NomActividad, @NomActividad)");
                        parameters.Add(new ObjectParameter("NomActividad", descripcion));
                    }
                    break;
                } while (false);

                using (MainEntities db = new MainEntities())
                {
                    if (todos || string.IsNullOrEmpty(queryExt))
                    {
                        return db.Empresas_ActividadesEcon.OrderBy(e => e.NomActividad).ToList();
                    }
                    else
                    {
                        ObjectSet<Empresas_ActividadesEcon> _actividadesEcon = CreateNoTrackingSet<Empresas_ActividadesEcon>(db);
                        // With NoTracking, the returned entities are not attached to the context
                        // that is disposed right after.
                        _actividadesEcon.MergeOption = MergeOption.NoTracking;

                        // Values go in as ObjectParameters, so codigo and descripcion never enter
                        // the query text.
                        var _actividadesEconFiltered = _actividadesEcon.Where(queryExt, parameters.ToArray());
                        return _actividadesEconFiltered.OrderBy(e => e.NomActividad).ToList();
                    }
                }

            }
        }

        public IEnumerable<CombosUI> ActividadesFillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                // Only rows with VersionAct 3 are listed. A null IdCiudad gives IdTipo 0, and
                // every item is active.
                return db.Empresas_ActividadesEcon
                    .Where(p => p.VersionAct == 3)
                    .Select(i => new CombosUI
                    {
                        Codigo = i.IdActividad,
                        Descripcion = (i.IdActividadInt.ToString().Trim() + pnk) + i.NomActividad,
                        IdTipo = (i.IdCiudad != null ? i.IdCiudad.Value : 0),
                        VActiva = (true)

                    }).ToList();
            }
        }

        public IEnumerable<CombosUI> ActividadesFillsCombosById(int[] idActiv, bool disable)
        {
            using (MainEntities db = new MainEntities())
            {
                // Contains selects rows whose IdActividad is in idActiv. Passing disable as true
                // sets VActiva false on every item.
                return db.Empresas_ActividadesEcon.Where(p => idActiv.Contains(p.IdActividad))
                    .Select(i => new CombosUI
                    {
                        Codigo = i.IdActividad,
                        Descripcion = i.NomActividad,
                        IdTipo = (i.IdCiudad != null ? i.IdCiudad.Value : 0),
                        VActiva = (disable == false)

                    }).ToList();
            }
        }
    }
}
