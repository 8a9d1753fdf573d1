/*
 * Reads fixed-asset data through a new MainEntities context opened for each call. The calls return
 * combo-list projections of asset groupings, assets and methods, plus a lookup of a single asset.
 * Each query is materialized with ToList or FirstOrDefault inside its using block, so the results
 * are plain objects that stay usable after the context is disposed. BuildModification returns a
 * result with IdRegistro 0 and an empty MensajeError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Validation;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        private ModificacionUI_V2 BuildModification(Inventarios_ActivosFijos activo){

            var response = new ModificacionUI_V2(){
                IdRegistro = 0,
                MensajeError = ""
            };

            return response;
        }
        public IEnumerable<ActivosAgrupacionesUI> ActivosFijosAgrupFillCombos()
        {
            using (var db = new MainEntities())
            {
                // Null GAAP and IFRS useful-life values become 0, so callers never get nulls in
                // VidaGAAP or VidaIFRS.
                return db.Inventarios_ActivosFijos_Agrupaciones.Select(x => new ActivosAgrupacionesUI()
                {
                    Codigo = x.IdAgrupAF,
                    Descripcion = x.NomAgrupAF,
                    VidaGAAP = (x.VidaUtilGAAP ?? 0),
                    VidaIFRS = (x.VidaUtilIFRS ?? 0)
                }).ToList();
            }
        }

        public IEnumerable<EntidadBaseUI> ActivosFijosFillCombos()
        {
            using (var db = new MainEntities())
            {
                // The inner join leaves out assets that have no matching Inventarios row; the
                // description is the code and the name joined by pnk.
                return db.Inventarios_ActivosFijos.Join(db.Inventarios, x => x.IdInventario, z => z.IdInventario, (x, z) => new EntidadBaseUI()
                {
                    Codigo = x.IdInventario,
                    Descripcion = z.CodInventario + pnk + z.NomInventario
                }).ToList();
            }
        }

        public Inventarios_ActivosFijos ActivosFijosGet(int idinv)
        {
            using (var db = new MainEntities())
            {
                Expression<Func<Inventarios_ActivosFijos, bool>> filter = ((x => (x.IdInventario == idinv)));
                // Returns null when no asset has this inventory id; if there are duplicates, the
                // first row the database returns wins.
                return db.Inventarios_ActivosFijos.Where(filter).FirstOrDefault();
            }
        }

        public IEnumerable<EntidadBaseUI> ActivosFijosMetodosFillCombos()
        {
            using (var db = new MainEntities())
            {
                return db.Inventarios_ActivosFijos_Metodos.Select(x => new EntidadBaseUI()
                {
                    Codigo = x.IdMetodo,
                    Descripcion = x.NomMetodo
                }).ToList();
            }
        }
    }
}
