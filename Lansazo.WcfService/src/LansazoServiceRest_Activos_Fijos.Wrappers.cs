/*
 * Forwards fixed-asset depreciation, accounting lookup and combo-filling calls to a new Common
 * instance on each call. Every method catches any exception, logs the base exception message and
 * stack trace through ErrorLog, and returns false, 0 or null in its place.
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
        /// UnidProducidas arrives as a string and is the only argument converted before the call;
        /// all other arguments pass through unchanged.
        /// </summary>
        public bool GenerarDepreciacion(int facTiempo, int Idtipo, int idActivo, int idSecuencia, decimal ValorCuota, string UnidProducidas, bool esRecal, decimal Valorizacion)
        {
            try
            {
                Common vcr = new Common();
                decimal wtwt; decimal? unidd;
                // TryParse uses the current culture. Text that does not parse, including null or
                // empty, becomes a null unit count rather than an error. For example, "250" passes
                // 250 while "abc" passes null.
                if (decimal.TryParse(UnidProducidas, out wtwt))
                    unidd = wtwt;
                else unidd = null;
                return vcr.GenerarDepreciacion(facTiempo, Idtipo, idActivo, idSecuencia, ValorCuota, unidd, esRecal, Valorizacion);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return false;
            }
        }
        /// <summary>
        /// Returns 0 on failure, which a caller cannot tell from a stored value of 0.
        /// </summary>
        public int GetActivosFijosContable(int idInventario)
        {
            try
            {
                Common vcr = new Common();
                return vcr.GetActivosFijosContable(idInventario);
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return 0;
            }
        }

        /// <summary>
        /// The three FillCombos methods return null on failure rather than an empty sequence.
        /// </summary>
        public IEnumerable<ActivosAgrupacionesUI> ActivosFijosAgrupFillCombos()
        {
            try
            {
                return new Common().ActivosFijosAgrupFillCombos();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<EntidadBaseUI> ActivosFijosFillCombos()
        {
            try
            {
                return new Common().ActivosFijosFillCombos();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
        public IEnumerable<EntidadBaseUI> ActivosFijosMetodosFillCombos()
        {
            try
            {
                return new Common().ActivosFijosMetodosFillCombos();
            }
            catch (Exception ex)
            {
                ErrorLog.LogException($"Mensaje Error: {ex.GetBaseException().Message}. Mensaje interno: {ex.StackTrace}");
                return null;
            }
        }
    }
}
