using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The general average-cost run that IZS_CostoPromedio and IZSR_CostoPromedio serve (LansazoService.CostoPromedioRowsDet.cs,
    // LansazoServiceRest.Tickets.CodigosImpresoras.cs), beside Common.CostoPromedio.Historico's CalcularCostoVentaPromedio and CostoPromDeleteALL.
    public partial class Common
    {
        /// <summary>
        /// Runs the store's general average-cost procedure (CalcularCostoPromedioGeneral, the one the Windows
        /// service runs every day) up to the cut-off date, for one product or, with esTodos, for all. With esRecal
        /// (recalcular) the costs already stored for that cut-off are cleared first (as CostoPromDeleteALL does), so
        /// the run computes them anew.
        /// </summary>
        public void CalcularCostoPromActGeneral(string FechaFin, int? idInventario, bool esTodos, bool esRecal)
        {
            if (esRecal)
                CostoPromDeleteALL(FechaFin);
            using (MainEntities context = new MainEntities())
            {
                context.CalcularCostoPromedioGeneral(FechaFin, idInventario, esTodos);
            }
        }
    }
}
