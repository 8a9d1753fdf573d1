/*
 * Lists every barcode print template as a selection-list entry, with its id as Codigo and its name
 * as Descripcion, each marked active.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Llena Combos 
        /// </summary>
        /// <returns>Entity generica llena</returns>
        public IEnumerable<EntidadBaseUI> PlantillasCodeBarFillsCombos()
        {
            using (var db = new MainEntities())
            {
                // ToList runs the query while the context is still open; a query left unrun would
                // fail once the using block disposes the context.
                return (from x in db.PlantillasImpresionesCodigosDeBarras
                        select new EntidadBaseUI
                        {
                            Codigo = x.IdPlantilla,
                            Descripcion = x.NomPlantilla,
                            VActiva = true
                        }).ToList();
            }
        }
    }
}
