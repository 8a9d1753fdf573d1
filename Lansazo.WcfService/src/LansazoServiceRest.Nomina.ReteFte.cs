/*
 * Exposes retention (ReteFte) service operations. Each one hands the request to a fresh Common
 * instance and turns any exception into a logged error plus a fixed fallback value (false, 0 or
 * null). The three Nomina_Movimientos saves share ApplyMovimientoChanges. It copies the incoming
 * movement into a new entity, lets the passed add, update or delete action prepare that copy, and
 * saves it through Common.NominaReteSaveChanges. The caller's object is never the one handed to
 * the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool ItemsReteFteSaveChanges(GetReteFteDet_Result nomMov, int IdEncab, bool esDelete, int column)
        {
            // Returns whatever Common reports for this detail row. False covers both a refused
            // save and an exception, so callers cannot tell the two apart.
            try { return new Common().ItemsReteFteSaveChanges(nomMov, IdEncab, esDelete, column); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return false; }
        }

        /// <summary>
        /// actSave receives the copy rather than nomMov, so any state it sets lives on the entity
        /// that is actually saved.
        /// </summary>
        private int ApplyMovimientoChanges(Nomina_Movimientos nomMov, Action<Nomina_Movimientos> actSave)
        {
            int resp = 0;
            try
            {
                Nomina_Movimientos nomMovSave = new Nomina_Movimientos();
                // Copying into a fresh entity keeps the caller's nomMov untouched by actSave.
                nomMov.CopyTo(nomMovSave);
                // This must run before the save below so the copy already carries whatever the
                // action sets.
                actSave(nomMovSave);

                Common oUser = new Common(true);
                resp = new Common().NominaReteSaveChanges(nomMovSave);
            }
            catch(Exception ex) { LogService.LogError(ex.ToString()); resp = -1; }
            // The result is Common's save result, or -1 when the copy, the action or the save
            // threw.
            return resp;
        }

        public int NominaReteSaveChanges_CREATE(Nomina_Movimientos nomMov)
        {
            // Failures inside the helper come back as -1. The value 0 is returned only if an
            // exception escapes the helper itself.
            try { return ApplyMovimientoChanges(nomMov, AddNominaMovimientoItem); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return 0; }
        }

        public int NominaReteSaveChanges_UPDATE(Nomina_Movimientos nomMov)
        {
            try {  return ApplyMovimientoChanges(nomMov, UpdateNominaMovimientoItem); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return 0; }
        }

        public int NominaReteSaveChanges_DELETE(Nomina_Movimientos nomMov)
        {
            try { return ApplyMovimientoChanges(nomMov, DeleteNominaMovimientoItem); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return 0; }
        }

        public IEnumerable<EntidadBaseUI> NominaTiposReteFteFillsCombos()
        {
            try { return new Common().NominaTiposReteFteFillsCombos(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public IEnumerable<EntidadBaseUI> TiposAportantesUgppFillCombos()
        {
            try { return new Common().TiposAportantesUgppFillCombos(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public IEnumerable<EntidadBaseUI> TiposPagosUgppFillCombos()
        {
            try { return new Common().TiposPagosUgppFillCombos(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public IEnumerable<EntidadBaseUI> NominaMotivosRetiroFillCombos()
        {
            try { return new Common().NominaMotivosRetiroFillCombos(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        /// <summary>
        /// The answer comes straight from Common for IdMotRet. An exception also yields false,
        /// which reads the same as "not duplicated".
        /// </summary>
        public bool NominaMotRetiroDuplicado(int IdMotRet)
        {
            try { return new Common().NominaMotRetiroDuplicado(IdMotRet); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return false; }
        }
    }
}
