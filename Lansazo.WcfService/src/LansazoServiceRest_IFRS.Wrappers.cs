/*
 * Exposes risk lookups from the data layer. Each method creates its own Common, forwards the call,
 * and on any exception logs it and returns a fallback value of 0, false or null instead of
 * throwing. No state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Returns 0 when the lookup fails, so callers cannot tell a failure from an empty table.
        /// </summary>
        public int IFRSRiesgosMaxima()
        {
            try
            {
                Common vcr = new Common();
                return vcr.IFRSRiesgosMaxima();
            }
            catch (Exception ex)
            {
                // The message comes from the innermost exception via GetBaseException, while the
                // stack trace is that of the outer exception.
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return 0;
            }
        }
        /// <summary>
        /// Returns false on failure, which reads the same as "not duplicated".
        /// </summary>
        public bool IFRSRiesgosDuplicada(int ries)
        {
            try
            {
                Common vcr = new Common();
                return vcr.IFRSRiesgosDuplicada(ries);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return false;
            }
        }
        public IEnumerable<EntidadBaseUI> IFRSRiesgosFillsCombos()
        {
            try
            {
                // The sequence is returned as is, without ToList, so any work it defers runs
                // during the caller's enumeration, outside this catch.
                return new Common().IFRSRiesgosFillsCombos();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                // This is null, not an empty sequence, so callers must check it before
                // enumerating.
                return null;
            }
        }
    }
}
