/*
 * Exposes create, update, lookup and list operations for production processes and for
 * production-route rows of inventory items and movement headers, each through a fresh MainEntities
 * context that is disposed in a finally block before returning. Saves go through ApplyChanges then
 * SaveChanges, so the caller passes an entity carrying its own change state. Route saves report
 * failure differently per method: a result object with a code, or 0. The two OrdenMaxima methods
 * give the next Orden to assign before a route row is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns exito true only when SaveChanges writes at least one row, and id always stays 0.
        /// A failure inside SaveChanges is caught and its text goes to mensaje. An exception from
        /// ApplyChanges is not caught here: it propagates to the caller after the context is
        /// disposed.
        /// </summary>
        public EntidadBaseUI ProduccionProcesosSaveChanges(Produccion_Procesos proceso)
        {
            var ui = new EntidadBaseUI() { id = 0, exito = false };
            var ctx = new MainEntities();
            try
            {
                ctx.ApplyChanges(proceso);
                try
                {
                    if (ctx.SaveChanges() > 0)
                        ui.exito = true;
                }
                catch (Exception ex)
                {
                    ui.mensaje = Excepciones.EscribirExcepcion(this, ex);
                }
            }
            finally
            {
                if (ctx != null)
                    ctx.Dispose();
            }
            return ui;
        }

        public bool ProduccionProcesoDuplicado(int IdProceso)
        {
            var exite = false;
            var ctx = new MainEntities();
            try
            {
                // Any existing row with this IdProceso counts as a duplicate, so the result is
                // true for 1 or more matches.
                if (ctx.Produccion_Procesos.Where(w => w.IdProceso == IdProceso).Count() > 0)
                    exite = true;

            }
            finally
            {
                if (ctx!= null)
                    ctx.Dispose();
            }
            return exite;
        }

        public IEnumerable<Produccion_Procesos> ProduccionProcesosFind(bool todos, string codigo, string descripcion, string tipo)
        {
            var where = "";
            var psw = new List<ObjectParameter>();

            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    // int.Parse throws FormatException for non-numeric text, so codigo must hold
                    // an integer when it is non-empty.
                    int codigoId = int.Parse(codigo);
                    where = where + "bH";
                    psw.Add(new ObjectParameter("rv", codigoId));
                }
                if (descripcion.Length > 0)
                {
                    where = where + "he";
                    psw.Add(new ObjectParameter("pF", descripcion));
                }
                if (tipo.Length > 0)
                {
                    int tipoId = int.Parse(tipo);
                    psw.Add(new ObjectParameter("XD", tipoId));
                    where = where + "PU";
                }
            }

            MainEntities ctx = new MainEntities();
            try
            {
                if (todos == true || where.Length == 0)
                    return ctx.Produccion_Procesos.OrderBy(o => o.NomProceso).ToList();
                // ObjectQuery.Where binds the accumulated fragment text to the parameter array.
                // The set comes from CreateNoTrackingSet, and the results are materialized before
                // the context is disposed.
                ObjectQuery<Produccion_Procesos> oQuery = this.CreateNoTrackingSet<Produccion_Procesos>(ctx).Where(where, psw.ToArray());
                return oQuery.OrderBy(o => o.NomProceso).ToList();
            }
            finally
            {
                if (ctx!= null)
                    ctx.Dispose();
            }
        }

        public List<CombosUI> ProduccionProcesosFillCombos()
        {
            var ctx = new Lansazo.DataAccess.MainEntities();
            try
            {
                // Every process maps to one combo item, with VActiva always true.
                return ctx.Produccion_Procesos.Select(s => new CombosUI()
                {
                    Codigo = s.IdProceso,
                    Descripcion = s.NomProceso,
                    IdTipo = s.IdTipo,
                    VActiva = true
                }).ToList();
            }
            finally
            {
                if (ctx!= null)
                    ctx.Dispose();
            }
        }

        private ModificacionUI_V2 CreateDefaultModification(Lansazo.DataAccess.Inventarios_RutasProduccion ruta)
        {
            var resultado = new ModificacionUI_V2();
            resultado.ExisteError = 0;
            resultado.MensajeError = "";
            return resultado;
        }

        /// <summary>
        /// Validation runs only when DebeValidar returns true, and a nonzero ExisteError is
        /// returned as is. A save that writes no rows yields code 105. Any exception is logged and
        /// yields code 106, using the stack trace when EscribirExcepcion returns an empty message.
        /// </summary>
        public ModificacionUI_V2 InventariosRutasSaveChanges(Inventarios_RutasProduccion ruta)
        {
            ModificacionUI_V2 result;
            try
            {
                var aggregated = new ModificacionUI_V2();
                aggregated.ExisteError = 0;
                aggregated.MensajeError = "";
                if (this.DebeValidar())
                {
                    aggregated = InventariosRutasValidar(ruta);
                    if (aggregated.ExisteError != 0)
                        return aggregated;
                }

                var ctx = new MainEntities();
                try
                {
                    ctx.ApplyChanges(ruta);
                    if (ctx.SaveChanges() <= 0)
                        return Lansazo.BusinessEntity.Global.CrearObjetoResultado(105, "Debes de realizar cambios");
                    // IdRuta is read after SaveChanges, so the result carries the key as saved.
                    aggregated.Id = ruta.IdRuta;
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }
                result = aggregated;
            }
            catch (Exception ex)
            {
                Log.Escribir("     - Id_Inv: " + ex.GetBaseException().Message + ", OP: " + ex.StackTrace);
                var mensaje = Excepciones.EscribirExcepcion(this, ex);
                result = Lansazo.BusinessEntity.Global.CrearObjetoResultado(106, (string.IsNullOrEmpty(mensaje) ? ex.StackTrace : mensaje));
            }
            return result;
        }


        public int InventariosRutasOrdenMaxima(int IdInv)
        {
            var sq = new
            {
                IdInv = IdInv
            };
            var ctx = new MainEntities();
            try
            {
                // DefaultIfEmpty makes an inventory with no routes return 1 instead of throwing on
                // an empty Max. Existing orders 1, 2 and 5 give 6.
                return ctx.Inventarios_RutasProduccion.Where(p => p.IdInventario == sq.IdInv)
                    .Select(s => s.Orden)
                    .DefaultIfEmpty()
                    .Max() + 1;

            }
            finally
            {
                if (ctx!= null)
                    ctx.Dispose();
            }
        }

        public int MovimientosInvRutasOrdenMaxima(int idMov)
        {
            var ft = new
            {
                IdMov = idMov
            };
            var ctx = new MainEntities();
            try
            {
                // Uses the same rule per movement header: no rows gives 1, and otherwise the
                // highest Orden plus 1.
                return ctx.Encabezados_Mov_RutasProduccion.Where(p => p.IdEncabMov == ft.IdMov)
                    .Select(s => s.Orden)
                    .DefaultIfEmpty()
                    .Max() + 1;
            }
            finally
            {
                if (ctx!= null)
                    ctx.Dispose();
            }
        }

        /// <summary>
        /// Returns the movement header id when at least one row is written. It returns 0 both when
        /// nothing changed and when SaveChanges throws, because the exception is swallowed, so
        /// callers cannot tell the two apart.
        /// </summary>
        public int MovimientosInvRutasSaveChanges(Encabezados_Mov_RutasProduccion ruta)
        {
            var ctx = new MainEntities();
            try
            {
                ctx.ApplyChanges(ruta);
                try
                {
                    if (ctx.SaveChanges() <= 0)
                    {
                        return 0;
                    }
                    else
                        return ruta.IdEncabMov;
                }
                catch
                {
                    return 0;
                }
            }
            finally
            {
                if (ctx!= null)
                    ctx.Dispose();
            }
        }

        public IEnumerable<Encabezados_Mov_RutasProduccion> MovimientosInvRutasGet(int idMov)
        {
            var wx = new
            {
                IdMov = idMov
            };
            var ctx = new MainEntities();
            try
            {
                // ToList runs the query before the finally block disposes the context.
                return ctx.Encabezados_Mov_RutasProduccion.Where(p => p.IdEncabMov == wx.IdMov).ToList();
            }
            finally
            {
                if (ctx!= null)
                    ctx.Dispose();
            }
        }
    }
}
