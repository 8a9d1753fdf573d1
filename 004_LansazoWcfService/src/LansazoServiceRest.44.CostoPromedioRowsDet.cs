using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Obtiene los registros del consolidado de costos promedios.
        /// </summary>
        /// <param name="fechaIni">Fecha inicial.</param>
        /// <param name="fechaFin">Fecha final.</param>
        /// <param name="esTodos">Si es todos.</param>
        public List<GetCostoPromedioDet_Result_NoRef> CostoPromedioRowsDet(string fechaIni, string fechaFin, bool esTodos)
        {
            try
            {
                // The dates are passed through as strings with no parsing here. Their format is
                // whatever GetCostoPromedioDet accepts. ToList keeps conversion errors inside this
                // try.
                return GetConnection().GetCostoPromedioDet(fechaIni, fechaFin, esTodos).Select(ste => ste.ParseNoRef()).ToList();
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "CostoPromedioRowsDet"));
                return null;
            }
        }
    }
}
