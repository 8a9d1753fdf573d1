/*
 * Reads print templates from PlantillasImpresionesDocs and turns each row into an object for
 * filling combo boxes. Each method opens its own MainEntities context, projects the rows inside
 * the query and builds the list before the context is disposed. One method returns only the
 * templates of a given type, with their page and layout settings. The other returns every template
 * as a short combo entry.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<PlantillasUI> PlantillasDocsFillsCombosByTipo(int IdTipoPlantilla)
        {
            using (var context = new MainEntities())
            {
                // Only rows whose IdTipoPlantilla equals the argument are kept, so an unknown type
                // gives an empty list. Here VActiva takes EsSistema from the row.
                var query = context.PlantillasImpresionesDocs
                    .Where(x => x.IdTipoPlantilla == IdTipoPlantilla)
                    .Select(x => new PlantillasUI
                    {
                        Codigo = x.IdPlantilla,
                        Descripcion = x.NomPlantilla,
                        VActiva = x.EsSistema,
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
                        esTotOrden = x.EsTotalPorOrden,
                    });

                // ToList runs the query while the context is still open; a query returned without
                // it would run after the using block had disposed the context.
                return query.ToList();
            }
        }
        /// <summary>
        /// No filter is applied. IdTipo comes from IdDocumento, and VActiva is always true whatever
        /// the row holds.
        /// </summary>
        public IEnumerable<CombosUI> PlantillasFillsCombos()
        {
            using (var context = new MainEntities())
            {
                var query = context.PlantillasImpresionesDocs
                    .Select(x => new CombosUI
                    {
                        Codigo = x.IdPlantilla,
                        Descripcion = x.NomPlantilla,
                        IdTipo = x.IdDocumento,
                        VActiva = true,
                    });

                return query.ToList();
            }
        }
    }
}
