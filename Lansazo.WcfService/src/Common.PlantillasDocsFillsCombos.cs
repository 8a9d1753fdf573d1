/*
 * Reads the print templates stored for one document id and maps each matching row to a
 * PlantillasUI item with its margins, paper, ordering and filter settings. The caller's control
 * value decides which templates are marked active.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// When control is 0, VActiva is true for every template; otherwise it follows EsSistema.
        /// For example, with control 1, a template whose EsSistema is false gets VActiva false.
        /// </summary>
        public IEnumerable<PlantillasUI> PlantillasDocsFillsCombos(int idDocumento, int control)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                // ToList runs the query while the context from the using block is still open, so
                // the caller gets finished items rather than a query that would run after
                // disposal. If no template matches, the result is an empty list.
                return mainEntities.PlantillasImpresionesDocs.Where((PlantillasImpresionesDocs x) => x.IdDocumento == idDocumento).Select((PlantillasImpresionesDocs x) => new PlantillasUI
                {
                    Codigo = x.IdPlantilla,
                    Descripcion = x.NomPlantilla,
                    VActiva = control == 0 || x.EsSistema,
                    EsEspacios = x.EsQuitarEspacios,
                    UltPagina = x.EsTotalUltPagina,
                    PaperSource = x.PaperSource,
                    MargenBottom = x.MarginBottom,
                    MargenLeft = x.MarginLeft,
                    MargenRight = x.MarginRight,
                    MargenTop = x.MarginTop,
                    Orientation = x.Orientation,
                    FinalCaract = x.FinalCaracteres,
                    EsEspacioFijoMov = x.EsEspaFijoMov,
                    Interlineado = x.Interlineado,
                    OrderPorMov = x.OrdenarPorMov,
                    OrderPorCont = x.OrdenarPorCont,
                    widthPaper = x.CustomWidth,
                    heightPaper = x.CustomHeight,
                    filtrarPorMov = x.FiltrarPorMov,
                    filtrarPorCont = x.FiltrarPorCont,
                    EncPrimPag = x.EsEncabPrintFirstPage,
                    esTotOrden = x.EsTotalPorOrden
                }).ToList();
            }
        }
    }
}
