/*
 * Exposes save and combo-fill endpoints for production routes, route movement headers and
 * Produccion_Agrup1 rows. Each save endpoint hands its DTO and a lambda to a private helper. The
 * helper builds a new entity, copies the DTO into it with ConvertFromNoref, and lets the lambda
 * set its change state (created, updated or deleted). It then persists the entity through a
 * freshly created Common context. No state is kept between calls, and every public method and
 * helper catches exceptions, logs them and returns null or 0 instead of throwing, so a null or 0
 * result can mean an error was logged.
 */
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

        #endregion

        #region Rutas_Produccion

        /// <summary>
        /// Shared by the three route endpoints. The DTO is copied into the entity before the action
        /// runs, so the change-state call applies to the filled entity, and the save comes last so
        /// it sees that state. Any exception is logged without type tags, and null is returned.
        /// </summary>
        private ModificacionUI_V2 SaveRouteChanges(Inventarios_RutasProduccion_NoRef ruta, Action<Inventarios_RutasProduccion> action)
        {
            ModificacionUI_V2 resultado = null;
            try
            {
                Inventarios_RutasProduccion irp = new Inventarios_RutasProduccion();

                irp.ConvertFromNoref(ruta);

                action(irp);

                Common Context = new Common();

                // Unlike the other helpers, this save goes through the static CommonInventarios
                // method with the context passed in, rather than a method on the context itself.
                resultado = CommonInventarios.InventariosRutasSaveChanges_IFace(Context, irp);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(Helpers.ConvertException2String(ex));
                // A null result is how callers learn that the conversion, the state change or the
                // save failed.
                resultado = null;
            }
            return resultado;
        }

        /// <summary>
        /// Create endpoint: the entity is flagged as created before saving.
        /// </summary>
        public ModificacionUI_V2 InventariosRutasSaveChanges_CREATE(Inventarios_RutasProduccion_NoRef ruta)
        {
            try
            {
                return SaveRouteChanges(ruta, (irp) => irp.SetCreatedModified());
            }
            catch (Exception ex)
            {
                // Catches anything the helper lets through and tags the log entry with the
                // declaring and reflected type names, which reflection reads from the running
                // method.
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        /// <summary>
        /// Update endpoint: same path as create, but the entity is flagged as updated.
        /// </summary>
        public ModificacionUI_V2 InventariosRutasSaveChanges_UPDATE(Inventarios_RutasProduccion_NoRef ruta)
        {
            try
            {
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
                // Delete marks the entity converted from the DTO as deleted before the save.
                return SaveRouteChanges(ruta, (irp) => irp.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        #endregion

        #region Movimientos_Inv_Rutas_Produccion

        /// <summary>
        /// Route-movement helper with the same convert, flag, then save order as SaveRouteChanges.
        /// It returns the int from the context's save, or 0 when an exception was logged. A caller
        /// cannot tell that 0 apart from a save that itself returned 0.
        /// </summary>
        private int SaveMovRouteChanges(Encabezados_Mov_RutasProduccion_NoRef ruta, Action<Encabezados_Mov_RutasProduccion> action)
        {
            int resultado = 0;
            try
            {
                Encabezados_Mov_RutasProduccion emrp = new Encabezados_Mov_RutasProduccion();

                emrp.ConvertFromNoref(ruta);

                action(emrp);

                Common Context = new Common();

                // Here the save is an instance method of the new Common context, not a static
                // helper.
                resultado = Context.MovimientosInvRutasSaveChanges(emrp);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(Helpers.ConvertException2String(ex));
                resultado = 0;
            }
            return resultado;
        }

        /// <summary>
        /// Create endpoint for movement headers. Any failure comes back as 0.
        /// </summary>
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

        /// <summary>
        /// Update endpoint for movement headers. It flags the header as updated before the shared
        /// save.
        /// </summary>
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
                // Delete marks the converted header as deleted.
                return SaveMovRouteChanges(ruta, (emrp) => emrp.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return 0;
            }
        }

        #endregion

        #region CalculosProduccion

        /// <summary>
        /// Returns the combo data for one movement id straight from a new context, or null after
        /// logging an error.
        /// </summary>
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

        /// <summary>
        /// Takes route ids as one pipe-separated string rather than a list.
        /// </summary>
        public List<EntidadBaseUI> MovRutasProduccionFillCombos(string idRutas)
        {
            try
            {
                Common Context = new Common();

                // For example, "3|7|12" becomes [3, 7, 12]. A null or empty string passes a null
                // array on to the context. A blank or non-numeric piece, as in "3||7" or a
                // trailing "|", makes int.Parse throw FormatException, which the catch below logs
                // before returning null.
                var rutas = idRutas.IsNullOrEmpty() ? null : idRutas.Split(new char[] { '|' }).Select(int.Parse).ToArray();

                return Context.MovRutasProduccionFillCombos(rutas);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(CommonLog.Format(MethodBase.GetCurrentMethod().DeclaringType?.Name, MethodBase.GetCurrentMethod().ReflectedType?.Name, Helpers.ConvertException2String(ex)));
                return null;
            }
        }

        /// <summary>
        /// Like the movement version, but keyed by an inventory id. It returns null when an error
        /// is logged.
        /// </summary>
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

        #endregion

        #region VIngresoProducto

        #endregion

        #region Produccion_Agrup1

        /// <summary>
        /// Produccion_Agrup1 helper following the same convert, flag, then save order. It returns
        /// whatever EntidadBaseUI the context's save gives back, or null once an exception has been
        /// logged.
        /// </summary>
        private EntidadBaseUI SaveProduccionAgrup1Changes(Produccion_Agrup1_NoRef ProdAgr1, Action<Produccion_Agrup1> action)
        {
            EntidadBaseUI resultado = null;
            try
            {
                Produccion_Agrup1 treg = new Produccion_Agrup1();

                treg.ConvertFromNoref(ProdAgr1);

                action(treg);

                Common Context = new Common();

                resultado = Context.ProduccionAgrup1SaveChanges(treg);
            }
            catch (Exception ex)
            {
                CommonLog.LogError(Helpers.ConvertException2String(ex));
                resultado = null;
            }
            return resultado;
        }

        /// <summary>
        /// Create endpoint for Produccion_Agrup1 rows. The row is flagged as created before saving.
        /// </summary>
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

        /// <summary>
        /// Update endpoint for Produccion_Agrup1 rows, flagged as updated. Like the others, it
        /// returns null on a failure that has been logged.
        /// </summary>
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
                // Delete marks the converted row as deleted.
                return SaveProduccionAgrup1Changes(ProdAgr1, (treg) => treg.MarkAsDeleted());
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
