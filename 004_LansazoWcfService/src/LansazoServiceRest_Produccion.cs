using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Produccion_Procesos

        /// <summary>
        /// Each operation gets its context from new Common() rather than holding one in a
        /// field.
        /// </summary>
        public bool ProduccionProcesoDuplicado(int IdProceso)
        {
            try
            {
                Common Context = new Common();

                return Context.ProduccionProcesoDuplicado(IdProceso);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                // On error this returns false, which reads the same as "not duplicated". A caller
                // that relies on it to block a duplicate would let the save through after a
                // failure.
                return false;
            }
        }

        public IEnumerable<Produccion_Procesos_NoRef> ProduccionProcesosFind(bool todos, string codigo, string descripcion, string tipo)
        {
            try
            {
                Common Context = new Common();

                // ToList forces the conversion to run here, so any failure in it is logged by this
                // catch.
                return Context.ProduccionProcesosFind(todos, codigo, descripcion, tipo).Select(x => new Produccion_Procesos_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                // Read methods return null on error, not an empty list. Callers have to check for
                // null before enumerating.
                return null;
            }
        }

        public List<CombosUI> ProduccionProcesosFillCombos()
        {
            try
            {
                Common Context = new Common();

                return Context.ProduccionProcesosFillCombos();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        #endregion

        #region Rutas_Produccion

        /// <summary>
        /// Shared body of the create, update and delete route calls. The steps run in this order:
        /// the DTO is copied into a new entity, the caller's action stamps it, and only then is it
        /// saved. That way the stamps are part of what gets written. Every failure ends up here, is
        /// logged without the method name, and returns null.
        /// </summary>
        private ModificacionUI_V2 SaveRouteChanges(Inventarios_RutasProduccion_NoRef ruta, Action<Inventarios_RutasProduccion> action)
        {
            ModificacionUI_V2 resultado = null;
            try
            {
                Inventarios_RutasProduccion irp = new Inventarios_RutasProduccion();

                irp.ConvertFromNoref(ruta);

                // The action must run before the save. Moving it after the save would leave the
                // created or modified marks out of what is written.
                action(irp);

                Common Context = new Common();

                resultado = CommonInventarios.InventariosRutasSaveChanges_IFace(Context, irp);
            }
            catch (Exception ex)
            {
                // Logs the exception text only. The public wrappers add the class names through
                // CommonLog.Format.
                CommonLog.LogError(Helpers.ConvertException2String(ex));
                resultado = null;
            }
            return resultado;
        }

        public ModificacionUI_V2 InventariosRutasSaveChanges_CREATE(Inventarios_RutasProduccion_NoRef ruta)
        {
            // SaveRouteChanges catches its own exceptions, so this handler only sees errors raised
            // outside that call.
            try
            {
                // The create path marks the entity as created before the shared save.
                return SaveRouteChanges(ruta, (irp) => irp.SetCreatedModified());
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public ModificacionUI_V2 InventariosRutasSaveChanges_UPDATE(Inventarios_RutasProduccion_NoRef ruta)
        {
            try
            {
                // The update path marks the entity as modified before the shared save.
                return SaveRouteChanges(ruta, (irp) => irp.SetUpdatedModified());
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public ModificacionUI_V2 InventariosRutasSaveChanges_DELETE(Inventarios_RutasProduccion_NoRef ruta)
        {
            try
            {
                // Delete passes an empty action, so the entity reaches the save exactly as
                // converted from the DTO.
                return SaveRouteChanges(ruta, (irp) => { });
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public int InventariosRutasOrdenMaxima(int IdInv)
        {
            try
            {
                Common Context = new Common();

                // The catch returns 0, so a failure looks the same as an item with no routes yet.
                // If the caller adds 1 to get the next order, that order becomes 1 on error.
                return new Common().InventariosRutasOrdenMaxima(IdInv);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        #endregion

        #region Movimientos_Inv_Rutas_Produccion

        public int MovimientosInvRutasOrdenMaxima(int idMov)
        {
            try
            {
                Common Context = new Common();

                // A failure gives 0, the same value as a document with no routes.
                return Context.MovimientosInvRutasOrdenMaxima(idMov);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        /// <summary>
        /// Movement-route version of SaveRouteChanges with the same order: convert, stamp, then
        /// save. Any failure is logged and gives 0, which callers cannot tell apart from a 0
        /// returned by the save itself.
        /// </summary>
        private int SaveMovRouteChanges(Encabezados_Mov_RutasProduccion_NoRef ruta, Action<Encabezados_Mov_RutasProduccion> action)
        {
            int resultado = 0;
            try
            {
                Encabezados_Mov_RutasProduccion emrp = new Encabezados_Mov_RutasProduccion();

                emrp.ConvertFromNoref(ruta);

                // Stamps are applied before the save so that they are persisted with the record.
                action(emrp);

                Common Context = new Common();

                resultado = Context.MovimientosInvRutasSaveChanges_IFace(emrp);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(Helpers.ConvertException2String(ex));
                resultado = 0;
            }
            return resultado;
        }

        public int MovimientosInvRutasSaveChanges_CREATE(Encabezados_Mov_RutasProduccion_NoRef ruta)
        {
            try
            {
                return SaveMovRouteChanges(ruta, (emrp) => emrp.SetCreatedModified());
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        public int MovimientosInvRutasSaveChanges_UPDATE(Encabezados_Mov_RutasProduccion_NoRef ruta)
        {
            try
            {
                return SaveMovRouteChanges(ruta, (emrp) => emrp.SetUpdatedModified());
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        public int MovimientosInvRutasSaveChanges_DELETE(Encabezados_Mov_RutasProduccion_NoRef ruta)
        {
            try
            {
                // Delete applies no stamp and sends the converted header unchanged.
                return SaveMovRouteChanges(ruta, (emrp) => { });
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        public IEnumerable<Encabezados_Mov_RutasProduccion_NoRef> MovimientosInvRutasGet(int idMov)
        {
            try
            {
                Common Context = new Common();

                // The Select has no ToList, so the NoRef conversion runs only when the caller
                // enumerates the result, after this method has returned. Exceptions raised then
                // are not caught or logged here, unlike the materialized results returned by the
                // Find methods.
                return Context.MovimientosInvRutasGet(idMov).Select(x => new Encabezados_Mov_RutasProduccion_NoRef(x));
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        #endregion

        #region CalculosProduccion

        /// <summary>
        /// Recalculates the routes of one document header for one inventory item. Both ids are
        /// passed to the data layer without any check.
        /// </summary>
        public bool CalcularRutasProduccionMov(int idencabMov, int idInventario)
        {
            try
            {
                Common Context = new Common();

                // False covers both a calculation that reports false and any exception. Only the
                // log tells them apart.
                return Context.CalcularRutasProduccionMov(idencabMov, idInventario);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return false;
            }
        }

        public List<EntidadBaseUI> MovRutasProduccionFillCombosByMov(int idMov)
        {
            try
            {
                Common Context = new Common();

                return Context.MovRutasProduccionFillCombosByMov(idMov);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public List<EntidadBaseUI> MovRutasProduccionFillCombos(string idRutas)
        {
            try
            {
                Common Context = new Common();

                // Splits a pipe-separated id list, so "4|7|12" becomes [4, 7, 12]. A null or empty
                // string sends a null array rather than an empty one, and that is a different
                // request to the data layer. Any segment int.Parse rejects, such as the empty one
                // in "4||12", a trailing pipe, spaces or letters, throws a FormatException; the
                // catch below turns it into a null result.
                var rutas = idRutas.IsNullOrEmpty() ? null : idRutas.Split(new char[] { '|' }).Select(int.Parse).ToArray();

                // A null rutas array is passed on as is. How null is read is decided by
                // MovRutasProduccionFillCombos.
                return Context.MovRutasProduccionFillCombos(rutas);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public List<EntidadBaseUI> InvRutasProduccionFillCombosByInv(int idInv)
        {
            try
            {
                Common Context = new Common();

                return Context.InvRutasProduccionFillCombosByInv(idInv);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        #endregion

        #region VProduccion

        public IEnumerable<VProduccion_NoRef> VProduccionGet(int idEnc)
        {
            try
            {
                Common Context = new Common();

                // The projection is deferred, as in MovimientosInvRutasGet. Conversion errors
                // appear during enumeration, outside this try block.
                return Context.VProduccionGet(idEnc).Select(x => new VProduccion_NoRef(x));
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        #endregion

        #region VIngresoProducto

        public IEnumerable<VIngresoProducto_NoRef> VIngresoProductoGet(int idMov)
        {
            try
            {
                Common Context = new Common();

                // The projection is deferred, so the conversion runs when the result is enumerated
                // rather than inside this try block.
                return Context.VIngresoProductoGet(idMov).Select(x => new VIngresoProducto_NoRef(x));
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        #endregion

        #region Produccion_Agrup1

        public IEnumerable<Produccion_Agrup1_NoRef> ProduccionAgrup1Get(string ids)
        {
            try
            {
                Common Context = new Common();

                // Same pipe-separated parsing as the route ids: "4|7|12" gives [4, 7, 12], null or
                // empty input gives a null array, and a malformed segment makes the whole call
                // return null.
                int[] idsArray = ids.IsNullOrEmpty() ? null : ids.Split(new char[] { '|' }).Select(int.Parse).ToArray();

                // The projection is deferred. Parse errors are caught here, but conversion errors
                // appear later, while the caller enumerates.
                return Context.ProduccionAgrup1Get(idsArray).Select(x => new Produccion_Agrup1_NoRef(x));
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        /// <summary>
        /// Grouping version of the same convert, stamp and save sequence. A failure returns null,
        /// the same value a caller would get if the save itself returned null.
        /// </summary>
        private EntidadBaseUI SaveProduccionAgrup1Changes(Produccion_Agrup1_NoRef ProdAgr1, Action<Produccion_Agrup1> action)
        {
            EntidadBaseUI resultado = null;
            try
            {
                Produccion_Agrup1 treg = new Produccion_Agrup1();

                treg.ConvertFromNoref(ProdAgr1);

                // The created or modified marks must be set before the save reads the entity.
                action(treg);

                Common Context = new Common();

                resultado = Context.ProduccionAgrup1SaveChanges_IFace(treg);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(Helpers.ConvertException2String(ex));
                resultado = null;
            }
            return resultado;
        }

        public EntidadBaseUI ProduccionAgrup1SaveChanges_CREATE(Produccion_Agrup1_NoRef ProdAgr1)
        {
            try
            {
                return SaveProduccionAgrup1Changes(ProdAgr1, (treg) => treg.SetCreatedModified());
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public EntidadBaseUI ProduccionAgrup1SaveChanges_UPDATE(Produccion_Agrup1_NoRef ProdAgr1)
        {
            try
            {
                return SaveProduccionAgrup1Changes(ProdAgr1, (treg) => treg.SetUpdatedModified());
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public EntidadBaseUI ProduccionAgrup1SaveChanges_DELETE(Produccion_Agrup1_NoRef ProdAgr1)
        {
            try
            {
                // Delete passes a no-op action, so no marks are changed.
                return SaveProduccionAgrup1Changes(ProdAgr1, (treg) => { });
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public bool ProduccionAgrup1Duplicada(int IdAgr1)
        {
            try
            {
                Common Context = new Common();

                return Context.ProduccionAgrup1Duplicada(IdAgr1);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                // As with processes, a failed check returns false, the same answer as "no
                // duplicate".
                return false;
            }
        }

        public IEnumerable<Produccion_Agrup1_NoRef> ProduccionAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                Common Context = new Common();

                // ToList materializes the conversion inside the try, so its failures are caught
                // and logged here.
                return Context.ProduccionAgrup1Find(todos, id, codigo, descripcion).Select(x => new Produccion_Agrup1_NoRef(x)).ToList();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        public int ProduccionAgrup1Maxima()
        {
            try
            {
                Common Context = new Common();

                // A failure returns 0, which a caller cannot tell apart from a real maximum of 0.
                return Context.ProduccionAgrup1Maxima();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> ProduccionAgrupacion1FillsCombos()
        {
            try
            {
                Common Context = new Common();

                return Context.ProduccionAgrupacion1FillsCombos();
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        #endregion
    }
}
