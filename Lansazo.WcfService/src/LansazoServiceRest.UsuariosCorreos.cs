/*
 * Exposes e-mail operations for users and save operations for RIPS afiliación types. Read calls go
 * to Common, and the results are returned as they are. Each save builds a fresh entity with New()
 * and copies the incoming _NoRef into it with CopyTo. A Mark* action then sets the change state,
 * and the entity goes to the matching SaveChanges, whose int result is returned. The private
 * helpers catch and log failures with Common.LogErrorFactory, returning -1. The public wrappers
 * log a method-specific message, return 0 from their own catch, and otherwise pass the helper's
 * value through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Management.Smo.Agent;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<EmailUI> Usuarios_correosGetEmail(string ids)
        {
            try
            {
                var Common = new Common();

                // ids is a list of integers joined by '~': "3~11" becomes {3, 11}, and a null or
                // empty string becomes null.
                int[] arrids = string.IsNullOrEmpty(ids) ? null : (from o in ids.Split('~') select int.Parse(o)).ToArray();

                return new Common().Usuarios_correosGetEmail(arrids);
            }
            catch (Exception ex)
            {
                // Here Common is the type, because the local variable of that name exists only
                // inside the try. GetBaseException supplies the innermost exception's message,
                // followed by the outer exception's stack trace.
                Common.LogErrorFactory("Error en LansazoServiceRest.Usuarios_correosGetEmail: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                return null;
            }
        }
        public List<EntidadBaseUI> UsuariosCorreosPlantillasTipoFillCombos()
        {
            try
            {
                return new Common().UsuariosCorreosPlantillasTipoFillCombos();
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.UsuariosCorreosPlantillasTipoFillCombos: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The result is Common's value from Rips_TiposAfiliacionSaveChanges, or -1 when any step
        /// in the try throws.
        /// </summary>
        private int ExecuteRipsTiposAfiliacionSave(Rips_TiposAfiliacion_NoRef rta, Action<Rips_TiposAfiliacion> actionDoBeforeSaveChanges)
        {
            int AffectedResult = default;

            try
            {
                Rips_TiposAfiliacion efObject = Rips_TiposAfiliacion.New();
                // The copy happens before the action runs, so the Mark* state is set on an entity
                // that already holds the incoming values.
                DataAccess.Rips_TiposAfiliacion_NoRef.CopyTo(rta, efObject);
                actionDoBeforeSaveChanges(efObject);
                AffectedResult = new Common().Rips_TiposAfiliacionSaveChanges(efObject);
            }
            catch (Exception ex)
            {
                // The log gets the aggregated inner-exception messages from CausasHelper instead
                // of a single message.
                Common.LogErrorFactory(CausasHelper.GetAggregateMessagesInnerExceptions(ex));
                AffectedResult = -1;
            }

            return AffectedResult;
        }

        /// <summary>
        /// Same pattern for Usuarios_Correos: New(), CopyTo, the Mark* action, then
        /// UsuariosCorreosSaveChanges. Failures return -1.
        /// </summary>
        private int ExecuteUsuariosCorreosSave(Usuarios_Correos_NoRef usuCorr, Action<Usuarios_Correos> actionDoBeforeSaveChanges)
        {
            int AffectedResult = default;

            try
            {
                Usuarios_Correos efObject = Usuarios_Correos.New();
                DataAccess.Usuarios_Correos_NoRef.CopyTo(usuCorr, efObject);
                actionDoBeforeSaveChanges(efObject);
                AffectedResult = new Common().UsuariosCorreosSaveChanges(efObject);
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory(CausasHelper.GetAggregateMessagesInnerExceptions(ex));
                AffectedResult = -1;
            }

            return AffectedResult;
        }

        /// <summary>
        /// A caller gets Common's value on success and -1 from a failed save that the helper
        /// caught. The 0 below comes from this method's own catch.
        /// </summary>
        public int Rips_TiposAfiliacionSaveChanges_CREATE(Rips_TiposAfiliacion_NoRef rta)
        {
            try
            {
                return ExecuteRipsTiposAfiliacionSave(rta, (Rips_TiposAfiliacion o) => o.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_TiposAfiliacionSaveChanges_CREATE: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                return 0;
            }
        }

        public int Rips_TiposAfiliacionSaveChanges_UPDATE(Rips_TiposAfiliacion_NoRef rta)
        {
            try
            {
                return ExecuteRipsTiposAfiliacionSave(rta, (Rips_TiposAfiliacion o) => o.MarkAsModified());
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_TiposAfiliacionSaveChanges_UPDATE: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                return 0;
            }
        }

        public int Rips_TiposAfiliacionSaveChanges_DELETE(Rips_TiposAfiliacion_NoRef rta)
        {
            try
            {
                return ExecuteRipsTiposAfiliacionSave(rta, (Rips_TiposAfiliacion o) => o.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.Rips_TiposAfiliacionSaveChanges_DELETE: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// The three Usuarios_Correos wrappers select added, modified or deleted, and they follow
        /// the same return rules as the Rips wrappers above.
        /// </summary>
        public int UsuariosCorreosSaveChanges_CREATE(Usuarios_Correos_NoRef usuCorr)
        {
            try
            {
                return ExecuteUsuariosCorreosSave(usuCorr, (Usuarios_Correos o) => o.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.UsuariosCorreosSaveChanges_CREATE: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                return 0;
            }
        }

        public int UsuariosCorreosSaveChanges_UPDATE(Usuarios_Correos_NoRef usuCorr)
        {
            try
            {
                return ExecuteUsuariosCorreosSave(usuCorr, (Usuarios_Correos o) => o.MarkAsModified());
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.UsuariosCorreosSaveChanges_UPDATE: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                return 0;
            }
        }

        public int UsuariosCorreosSaveChanges_DELETE(Usuarios_Correos_NoRef usuCorr)
        {
            try
            {
                return ExecuteUsuariosCorreosSave(usuCorr, (Usuarios_Correos o) => o.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Common.LogErrorFactory("Error en LansazoServiceRest.UsuariosCorreosSaveChanges_DELETE: " + ex.GetBaseException().Message + Environment.NewLine + ex.StackTrace);
                return 0;
            }
        }
    }
}
