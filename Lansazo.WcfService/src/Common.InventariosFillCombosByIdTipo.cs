/*
 * Looks up inventory rows through MainEntities: combo items filtered by type id and active flag,
 * and a staged product search restricted to type 1 and a caller-given id list. A private helper
 * builds a ModificacionUI_V2 with Desde set to zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> InventariosFillCombosByIdTipo(bool includeDisabledItems, params int[] idTipoInv)
        {
            using (var db = new MainEntities())
            {
                // ToList runs the query before db is disposed; inactive rows pass only when
                // includeDisabledItems is true.
                return (from i in db.Inventarios
                        where idTipoInv.Contains(i.IdTipoInv) && (includeDisabledItems || i.EsActivo)
                        select new EntidadBaseUI()
                        {
                            Codigo = i.IdInventario,
                            Descripcion = i.CodInventario + pnk + i.NomInventario,
                            VActiva = i.EsActivo

                        }
                ).ToList();
            }
        }
        public List<Inventarios> ProductosFillTopFive(string startStr, int[] invExt)
        {

            using (var db = new MainEntities())
            {
                var inv = db.Inventarios.Where(i => i.CodigoBarras == startStr && i.IdTipoInv == 1 && invExt.Contains(i.IdInventario)).ToList();


                
                // Each wider stage runs only while fewer than 10 rows are held: 3 exact hits plus
                // up to 10 prefix hits gives 13, which skips the substring stage.
                if (inv.Count < 10)
                    inv.AddRange(db.Inventarios.Where(i => i.CodigoBarras.StartsWith(startStr) && i.IdTipoInv == 1 && invExt.Contains(i.IdInventario)).Take(10));

                if (inv.Count < 10)
                    inv.AddRange(db.Inventarios.Where(i => ((i.CodigoBarras ?? "") + i.CodInventario + i.NomInventario).ToUpper()
                    .Contains(startStr.ToUpper()) && i.IdTipoInv == 1 && invExt.Contains(i.IdInventario)).Take(10));


                // Stages can return the same row, so duplicates by IdInventario are dropped,
                // keeping the first occurrence.
                return inv.GroupBy(i => i.IdInventario).Select(gr => gr.FirstOrDefault()).ToList();
            }
        }        
        private ModificacionUI_V2 CreateEmptyModificacion(Inventarios_Dctos_PorCantidades i)
        {
            var o = new ModificacionUI_V2();
            o.Desde = Convert.ToInt32(0);
            o.Hasta = "";

            return o;
        }
    }
}
