/*
 * Wraps two Common calls: one returns GetCostoPromedioDet_Result rows for a date range, the other
 * runs CalcularCostoPromActGeneral.
 */
using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public List<GetCostoPromedioDet_Result> CostoPromedioRowsDet(string fechaIni,string fechaFin, bool esTodos)
        {
            try
            {
                var Costo = new Common();
                // ToList runs inside the try, so errors raised while the rows are read are caught
                // here too.
                return Costo.getRows(fechaIni,fechaFin, esTodos).ToList();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                // A failure is logged and returned as null, not sent as a fault, so callers have
                // to check for null.
                return null;
            }
        }
        /// <summary>
        /// With no try, any exception reaches the caller unlogged and unwrapped.
        /// </summary>
        public void CalcularCostoPromedioGeneral(string FechaFin, int? idInventario, bool esTodos, bool esRecal)
        {
            var CostoPromedio = new Common();
            CostoPromedio.CalcularCostoPromActGeneral(FechaFin, idInventario, esTodos, esRecal);
        }
    }
}
