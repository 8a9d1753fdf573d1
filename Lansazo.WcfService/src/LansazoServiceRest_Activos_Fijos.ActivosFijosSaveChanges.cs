/*
 * Saves fixed-asset records for create, update and delete. BuildActivoFijoEntity converts the
 * incoming NoRef object into an Inventarios_ActivosFijos entity through ConversorJsonTipos,
 * applies the change state supplied by the caller, and passes the entity to
 * Common.ActivosFijosSaveChanges. Errors are logged through ErrorLog and become a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        private ModificacionUI_V2 BuildActivoFijoEntity(Inventarios_ActivosFijos_NoRef activoFijo, Action<Inventarios_ActivosFijos> actionChangesInContext)
        {
            ModificacionUI_V2 resultado;
            try
            {
                // The parameterless overload returns the entity that the two-argument overload
                // then receives together with activoFijo.
                Inventarios_ActivosFijos act = ConversorJsonTipos.ReferenciaToActivoFijo();
                // The while (false) condition makes the body run exactly once: first the
                // conversion, then the state action on the converted entity.
                do
                {
                    ConversorJsonTipos.ReferenciaToActivoFijo(activoFijo, act);
                    actionChangesInContext(act);
                } while (false);
                resultado = new Common().ActivosFijosSaveChanges(act);
            }
            catch (Exception ex)
            {
                // This inner catch logs the full ex.ToString() and returns null. The public
                // wrappers log only the base message and stack trace, and only for what escapes
                // this method.
                ErrorLog.LogException(ex.ToString());
                resultado = null;
            }
            return resultado;
        }

        public ModificacionUI_V2 ActivosFijosSaveChanges_CREATE(Inventarios_ActivosFijos_NoRef activoFijo)
        {
            try
            {
                // Marks the entity as added. UPDATE and DELETE pass MarkAsModified and
                // MarkAsDeleted instead.
                return BuildActivoFijoEntity(activoFijo, x => { x.MarkAsAdded(); });
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }

        public ModificacionUI_V2 ActivosFijosSaveChanges_UPDATE(Inventarios_ActivosFijos_NoRef activoFijo)
        {
            try
            {
                return BuildActivoFijoEntity(activoFijo, x =>
                {
                    x.MarkAsModified();
                });
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }

        public ModificacionUI_V2 ActivosFijosSaveChanges_DELETE(Inventarios_ActivosFijos_NoRef activoFijo)
        {
            try
            {
                return BuildActivoFijoEntity(activoFijo, x =>
                {
                    x.MarkAsDeleted();
                });
            }catch(Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
    }
}
