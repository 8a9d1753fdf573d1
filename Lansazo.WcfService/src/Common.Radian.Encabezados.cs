/*
 * Saves and queries Radian_Encabezados rows, and loads lookup lists from Radian_Eventos and
 * Radian_Rechazos, all through MainEntities. Each method opens its own context and disposes it
 * before returning, so every query is run inside the using block. The save method reports the
 * outcome through a ModificacionUI whose IdObjeto is the saved key. The search method builds a
 * text filter with matching ObjectParameter values.
 */
using System.Linq;
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using Lansazo.Utilidades;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Radian_Encabezados
        /// <summary>
        /// Applies the entity's tracked changes to a new context and saves them. IdObjeto stays 0
        /// when nothing is written or the save throws; otherwise it carries the IdEncab key.
        /// </summary>
        public ModificacionUI RadianEncabezadosSaveChanges(Radian_Encabezados encabezado)
        {
            ModificacionUI resultado = new ModificacionUI { IdObjeto = 0 };
            using (var contexto = new MainEntities())
            {
                contexto.ApplyChanges(encabezado);

                try
                {
                    // Zero affected rows counts as failure, so the caller receives the default
                    // result with IdObjeto 0.
                    if (contexto.SaveChanges() <= 0)
                    {
                        return resultado;
                    }
                }
                catch (Exception e)
                {
                    // The exception is logged and not rethrown, so the caller only sees IdObjeto
                    // 0.
                    EmailLogger.CatchLogger("RadianEncabezados", e.StackTrace, "Error al grabar el FORMCUAR: ", e.Message);
                    return resultado;
                }

                // A deleted row can no longer be read back, so its key is taken from the entity
                // itself.
                if (encabezado.ChangeTracker.State == ObjectState.Deleted)
                {
                    resultado.IdObjeto = encabezado.IdEncab;
                    return resultado;
                }

                // Rereads the saved row by key. If no row matches, FirstOrDefault yields null, so
                // the returned result can be null instead of IdObjeto 0.
                resultado = contexto.Radian_Encabezados.Where(x => x.IdEncab == encabezado.IdEncab).Select(i => new ModificacionUI() { IdObjeto = i.IdEncab }).FirstOrDefault();
            }

            return resultado;
            
        }

        /// <summary>
        /// Returns only rows whose IdEncab is in ids. Ids with no matching row are skipped.
        /// </summary>
        public IEnumerable<Radian_Encabezados> RadianEncabezadosGet(int[] ids)
        {
            using (var contexto = new MainEntities())
            {
                // Contamos con el registro  
                return contexto.Radian_Encabezados.Where(x => ids.Contains(x.IdEncab)).ToList();
            }
        }

        public IEnumerable<Radian_Encabezados> RadianEncabezadosFind(bool todos, string empresa, string cufe, DateTime fechaini, DateTime fechafin)
        {
            using (var contexto = new MainEntities())
            {

                var where = "";
                var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

                if (!todos)
                {
                    if (!string.IsNullOrEmpty(cufe))
                    {
                        where = where.AndWhere(" E.cufe = @cufe");
                        parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("cufe", cufe));
                    }

                    // A date on or before 1900-01-01 means no bound. For example,
                    // default(DateTime) adds no clause.
                    if (fechaini.CompareTo(new DateTime(1900, 1, 1)) > 0)
                    {
                        where = where.AndWhere(" E.fechahoraemision >= @fechaini");
                        parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("fechaini", fechaini));
                    }

                    if (fechafin.CompareTo(new DateTime(1900, 1, 1)) > 0)
                    {
                        where = where.AndWhere(" E.fechahoraemision <= @fechafin");
                        parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("fechafin", fechafin));
                    }

                    if (!string.IsNullOrEmpty(empresa))
                    {
                        // Convert.ToInt32 throws on non-numeric text, for example "abc".
                        var idEmnpresa = Convert.ToInt32(empresa);
                        where = where.AndWhere(" E.IdEmpresa = @empresa");
                        parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("empresa", idEmnpresa));
                    }

                }

                // If no argument produced a clause, the search falls back to returning every row.
                if (todos || string.IsNullOrEmpty(where))
                {
                    // Contamos con el registro  
                    var lista = contexto.Radian_Encabezados.AsQueryable().OrderBy(w => w.IdEncab).ToList();
                    return lista;
                }
                else
                {
                    // Contamos con el registro  
                    System.Data.Entity.Core.Objects.ObjectQuery<Radian_Encabezados> ctx = CreateNoTrackingSet<Radian_Encabezados>(contexto).Where(where, parameters.ToArray());

                    var lista = ctx.AsQueryable().OrderBy(w => w.IdEncab).ToList();
                    return lista;
                }
            }
        }

        /// <summary>
        /// Maps each event to Codigo, Descripcion and VActiva for filling a combo box.
        /// </summary>
        public IEnumerable<EntidadBaseUI> RadianEventosFillsCombos()
        {
            using (var contexto = new MainEntities())
            {
                return contexto.Radian_Eventos.Select(m => new EntidadBaseUI()
                {
                    Codigo = m.IdEvento,
                    Descripcion = m.NomEvento,
                    VActiva = m.EsActivo,
                }).ToList();
            }

        }

        /// <summary>
        /// Rejection reasons have no active flag here, so VActiva keeps its default value.
        /// </summary>
        public IEnumerable<EntidadBaseUI> RadianRechazosFillsCombos()
        {
            using (var contexto = new MainEntities())
            {
                return contexto.Radian_Rechazos.Select(m => new EntidadBaseUI()
                {
                    Codigo = m.IdRechazo,
                    Descripcion = m.NomRechazo,
                }).ToList();
            }

        }
        #endregion Radian_Encabezados

    }

}
