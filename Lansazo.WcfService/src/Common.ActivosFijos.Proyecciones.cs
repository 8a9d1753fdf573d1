/*
 * Runs fixed-asset queries and depreciation and accounting-match operations. Each call opens its
 * own entity context and disposes it in a finally block, so every query is materialized with
 * ToList before the context goes away. Several operations call context methods that report through
 * an int output parameter named mensaje; the wrapper either returns that value or turns it into a
 * bool where nonzero means success. ActivosFijosMatchPendientes chains the pieces: it saves each
 * accounting header, records a movement row through ActivosContabSaveChanges, then links every
 * listed projection to that row through ActivosMatchManual. ActivosFijosMatchPendientesByAgrup
 * repeats this for each group.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;
using System.Runtime.Remoting;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Data.Entity.Core.Objects;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<VActivosFijos> ActivosFijosFind(bool todos, string codigo, string descripcion, string contabilidad)
        {
            // Stays null when no filter applies, which sends the method down the unfiltered branch
            // below.
            string query = null;
            int parInt = 0;

            List<ObjectParameter> pars = new List<ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    // Each filter after the first is joined with AND, so any filter can be used alone.
                    query = query + " it.CodInventario LIKE @codigo ";
                    // The value is bound as given, so any LIKE wildcards must come from the
                    // caller. The parameter name must match @codigo in the clause.
                    pars.Add(new ObjectParameter("codigo", codigo));
                }

                if (descripcion.Length > 0)
                {
                    query = query.AndWhere("it.NomInventario LIKE @descripcion");
                    pars.Add(new ObjectParameter("descripcion", descripcion));
                }

                if (contabilidad.Length > 0)
                {
                    query = query.AndWhere("it.IdContab = @contabilidad");
                    // int.Parse throws a FormatException on non-numeric text such as "abc" before
                    // the query runs.
                    parInt = int.Parse(contabilidad);
                    pars.Add(new ObjectParameter("contabilidad", parInt));
                }

            }

            MainEntitiesViews ent = null;
            try
            {
                ent = new MainEntitiesViews();

                ((IObjectContextAdapter)ent).ObjectContext.ExecuteStoreCommand("SQL_COMMAND_PLACEHOLDER", new object[0]);
                if (todos || (query == null) || (query.Length == 0))
                {
                    var cons = from name in ent.VActivosFijos.AsNoTracking().Cast<VActivosFijos>()
                               orderby name.NomInventario
                               select name;

                    return cons.ToList();
                }
                else
                {
                    ObjectQuery<VActivosFijos> myQuery = CreateNoTrackingSet<VActivosFijos>(ent);
                    myQuery.MergeOption = MergeOption.AppendOnly;
                    // In ObjectQuery.Where, "it" is the default alias for each row, and pars
                    // supplies the @codigo, @descripcion and @contabilidad values.
                    ObjectQuery<VActivosFijos> TA = myQuery.Where(query, pars.ToArray());
                    var cons = from name in TA.Cast<VActivosFijos>()
                               orderby name.NomInventario
                               select name;

                    return cons.ToList();
                }
            }
            finally
            {
                if (ent != null)
                {
                    ent.Dispose();
                }
            }
        }

        /// <summary>
        /// Calls the context's GenerarDepreciacion with the arguments in the order that method
        /// expects. A nonzero mensaje output counts as success.
        /// </summary>
        public bool GenerarDepreciacion(int facTiempo, int Idtipo, int idActivo, int idSecuencia, decimal ValorCuota,
            decimal? UnidProducidas, bool esRecal, decimal Valorizacion)
        {
            bool result = false;
            MainEntities blEnt = new MainEntities();
            try
            {
                ObjectParameter val = new ObjectParameter("mensaje", typeof(int));
                blEnt.GenerarDepreciacion(facTiempo, Idtipo, idActivo, ValorCuota, Valorizacion, UnidProducidas, idSecuencia, esRecal, val);
                // Any nonzero output, not only 1, yields true.
                if (val.Value.ToInt() != 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            finally
            {
                if (blEnt != null)
                {
                    blEnt.Dispose();
                }
            }

            return result;
        }

        public IEnumerable<Inventarios_ActivosFijos_Proyeccion> ActivosProyeccionesGet(int idAct, int idTipo)
        {
            var parInt = new
            {
                idInventario = idAct,
                idTipo
            };

            MainEntities blEnt = null;
            List<Inventarios_ActivosFijos_Proyeccion> result;
            try
            {
                blEnt = new MainEntities();
                // Loads projections for one asset and type with the given related path included.
                // The list is built before the context is disposed, so callers never touch a live
                // context.
                IQueryable<Inventarios_ActivosFijos_Proyeccion> data = blEnt.Inventarios_ActivosFijos_Proyeccion.Include("INCLUDE_PATH_PLACEHOLDER");
                var cons = from name in data.Cast<Inventarios_ActivosFijos_Proyeccion>()
                           where name.IdInventario.Equals(parInt.idInventario) && name.IdTipo == parInt.idTipo
                           select name;
                result = cons.ToList();
            }
            finally
            {
                if (blEnt != null)
                {
                    blEnt.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the raw mensaje output unchanged, so its meaning is decided by the called
        /// context method.
        /// </summary>
        public int GetActivosFijosContable(int idInventario)
        {
            int result = 0;
            MainEntities blEnt = null;
            try
            {
                ObjectParameter val = new ObjectParameter("mensaje", typeof(int));
                blEnt = new MainEntities();
                blEnt.GetActivosFijosContable(idInventario, val);
                result = val.Value.ToInt();
            }
            finally
            {
                if (blEnt != null)
                {
                    blEnt.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the same store command as ActivosFijosFind before reading the view, then filters by
        /// IdInventario without tracking.
        /// </summary>
        public IEnumerable<VActivos_FijosContables> VActivosFijosContablesGet(int idInventario)
        {
            var parInt = new
            {
                idInventario = idInventario
            };

            MainEntitiesViews ent = null;
            List<VActivos_FijosContables> result;
            try
            {
                ent = new MainEntitiesViews();
                ((IObjectContextAdapter)ent).ObjectContext.ExecuteStoreCommand("SQL_COMMAND_PLACEHOLDER", new object[0]);
                IQueryable<VActivos_FijosContables> data = ent.VActivos_FijosContables.AsNoTracking();
                var cons = from name in data.Cast<VActivos_FijosContables>()
                           where name.IdInventario == parInt.idInventario
                           select name;
                result = cons.ToList();
            }
            finally
            {
                if (ent != null)
                {
                    ent.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Saves one movement row and returns its Id. The Id is read after SaveChanges, so a key
        /// assigned by the save is what the caller gets.
        /// </summary>
        public int ActivosContabSaveChanges(Inventarios_ActivosFijos_MovContable ActContab)
        {
            MainEntities ent = new MainEntities();
            try
            {
                ent.ApplyChanges<Inventarios_ActivosFijos_MovContable>(ActContab);
                try
                {
                    // Zero rows written yields 0, so callers treat 0 as "not saved".
                    if (ent.SaveChanges() > 0)
                    {
                        return ActContab.Id;
                    }

                    return 0;
                }
                catch
                {
                    // Any exception from SaveChanges is swallowed and reported as 0. Exceptions
                    // from ApplyChanges still propagate.
                    return 0;
                }
            }
            finally
            {
                if (ent != null)
                {
                    ent.Dispose();
                }
            }
        }

        /// <summary>
        /// Links one projection to one accounting movement. Nonzero mensaje means the link was
        /// made.
        /// </summary>
        public bool ActivosMatchManual(int idProy, int idContab)
        {
            bool result = false;
            MainEntities blEnt = null;
            try
            {
                ObjectParameter val = new ObjectParameter("mensaje", typeof(int));
                blEnt = new MainEntities();
                blEnt.ActivosMatchManual(idProy, idContab, val);
                if (val.Value.ToInt() != 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            finally
            {
                if (blEnt != null)
                {
                    blEnt.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Ids arrive as strings and are passed unchanged to ActivosMatchDeleteALL.
        /// </summary>
        public bool ActivosMatchDeleteAll(string idProy, string idContab)
        {
            bool result = false;
            MainEntities blEnt = null;
            try
            {
                ObjectParameter val = new ObjectParameter("mensaje", typeof(int));
                blEnt = new MainEntities();
                blEnt.ActivosMatchDeleteALL(idProy, idContab, val);
                if (val.Value.ToInt() != 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            finally
            {
                if (blEnt != null)
                {
                    blEnt.Dispose();
                }
            }

            return result;
        }

        public List<GetProyeccionesActivosPend_Result> GetProyeccionesActivosPend(string IdActivos, string Fecha)
        {
            MainEntities bl = new MainEntities();
            try
            {
                // IdActivos and Fecha are passed through as text. ToList runs before the finally
                // block disposes the context.
                return bl.GetProyeccionesActivosPend(IdActivos, Fecha).ToList();
            }
            finally
            {
                if (bl != null)
                {
                    bl.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns true only if every item that has an asset after saving was saved, got a movement
        /// row and matched all its projections. Failures set result false but never stop the loop.
        /// </summary>
        public bool ActivosFijosMatchPendientes(List<ProyeccionesPendientesUI> Proy , int IdEncab, int IdCliente)
        {
            bool result = true;
            int numActivos = 0;
            string[] IdProys;
            int idContab = 0;

            MainEntities cnMV = new MainEntities();
            try
            {
                foreach (ProyeccionesPendientesUI activo in Proy)
                {
                    Encabezados_Cont encabActual = activo.proyeccion;
                    encabActual.IdCliente = IdCliente;
                    // Items with this IdProy are attached to the header IdEncab with IdActivo
                    // cleared, so unless the save sets one, the IdActivo check below skips
                    // matching for them.
                    if (activo.IdProy == "IDPROY_PLACEHOLDER")
                    {
                        encabActual.IdEncabContabilidad = IdEncab;
                        encabActual.IdActivo = null;
                    }

                    ((IObjectContextAdapter)cnMV).ObjectContext.SavingChanges += OnSavingChanges;

                    // Guardo los cambios del encabezado
                    cnMV.ApplyChanges<Encabezados_Cont>(encabActual);
                    // guardado is false when the save writes no rows. Exceptions from SaveChanges
                    // propagate out of this method.
                    bool guardado = cnMV.SaveChanges() > 0;
                    int? idActivo = encabActual.IdActivo;
                    // Items left with a null or 0 IdActivo are only saved and leave result
                    // unchanged, even if the save wrote nothing.
                    if (idActivo.GetValueOrDefault() == 0)
                    {
                        continue;
                    }

                    if (guardado)
                    {
                        numActivos = encabActual.IdEncab;
                        // IdProy is a comma-separated list. For example, "12,15" leads to
                        // ActivosMatchManual(12, idContab) and then ActivosMatchManual(15,
                        // idContab).
                        IdProys = activo.IdProy.Split(',');

                        Inventarios_ActivosFijos_MovContable movContable = new Inventarios_ActivosFijos_MovContable();
                        movContable.IdEncab = numActivos;
                        movContable.IdActivo = encabActual.IdActivo;
                        // Saved through its own context; a return of 0 means the movement row was
                        // not stored, and no projection is matched.
                        idContab = ActivosContabSaveChanges(movContable);

                        int index = 0;
                        if (idContab > 0)
                        {
                            while (index < IdProys.Length)
                            {
                                // int.Parse throws on an empty or non-numeric entry, such as the
                                // empty piece in "12,,15".
                                int idProy = int.Parse(IdProys[index]);

                                if (!ActivosMatchManual(idProy, idContab))
                                {
                                    result = false;
                                }

                                ++index;
                            }
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            finally
            {
                if (cnMV != null)
                {
                    cnMV.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Runs ActivosFijosMatchPendientes for each group with the same header IdEncab and
        /// IdCliente, and collects each nonzero converted result.
        /// </summary>
        public List<int> ActivosFijosMatchPendientesByAgrup(List<List<ProyeccionesPendientesUI>> encContList, Encabezados enc)
        {
            List<int> result = new List<int>();
            MainEntities ent = new MainEntities();
            try
            {
                foreach (List<ProyeccionesPendientesUI> encCont in encContList)
                {
                    // The bool result is converted by ToInt, and only nonzero values are added, so
                    // the list holds one entry for each group that matched.
                    int id = ActivosFijosMatchPendientes(encCont, enc.IdEncab, enc.IdCliente).ToInt();

                    if (id != 0)
                    {
                        result.Add(id);
                    }
                }
            }
            finally
            {
                if (ent != null)
                {
                    ent.Dispose();
                }
            }

            return result;
        }
    }
}
