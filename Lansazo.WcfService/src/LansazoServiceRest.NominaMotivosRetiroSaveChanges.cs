/*
 * Saves payroll retirement reasons through one helper. Each public operation passes
 * ApplyMotivoRetiroChanges an add, update or delete action. The helper copies the incoming _NoRef
 * object into a new Nomina_Motivos_Retiro, runs the action on that entity, saves it through
 * Common.NominaMotivosRetiroSaveChanges and returns Common's ModificacionUI_V2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        private ModificacionUI_V2 ApplyMotivoRetiroChanges(Nomina_Motivos_Retiro_NoRef NomMotRet, Action<Nomina_Motivos_Retiro> actSave)
        {
            ModificacionUI_V2 resp = null;
            try
            {
                Nomina_Motivos_Retiro nomMotRet = new Nomina_Motivos_Retiro();
                // The action runs after the copy, so whatever it sets lands on the entity being
                // saved rather than on the caller's object.
                NomMotRet.CopyTo(nomMotRet);
                actSave(nomMotRet);

                Common oUser = new Common(true);
                resp = new Common().NominaMotivosRetiroSaveChanges(nomMotRet);
            }
            catch (Exception ex) { LogService.LogError(ex.ToString()); resp = new ModificacionUI_V2(0, ex.GetDetail()); }
            // After an exception the result is a ModificacionUI_V2 built from 0 and
            // ex.GetDetail(), so the caller receives an object describing the error instead of
            // null.
            return resp;
        }

        public ModificacionUI_V2 NominaMotivosRetiroSaveChanges_CREATE(Nomina_Motivos_Retiro_NoRef NomMotRet)
        {
            // Null is returned only if an exception escapes the helper itself.
            try { return ApplyMotivoRetiroChanges(NomMotRet, AddMotivosRetiro); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public ModificacionUI_V2 NominaMotivosRetiroSaveChanges_UPDATE(Nomina_Motivos_Retiro_NoRef NomMotRet)
        {
            try { return ApplyMotivoRetiroChanges(NomMotRet, UpdateMotivosRetiro); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public ModificacionUI_V2 NominaMotivosRetiroSaveChanges_DELETE(Nomina_Motivos_Retiro_NoRef NomMotRet)
        {
            try { return ApplyMotivoRetiroChanges(NomMotRet, DeleteMotivosRetiro); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }
    }
}
