/*
 * Reads inventory data through a MainEntities context: one method builds combo items from
 * inventories of given types, the other returns inventory formulas, either all of them or those of
 * one product. Each method opens its own context and calls ToList so results exist before the
 * context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Data.Entity;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.Entity.Validation;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Consultas

        /// <summary>
        /// Inactive inventories are included only when esOcul is true; Descripcion is the inventory
        /// code, then pnk, then its name.
        /// </summary>
        public IEnumerable<EntidadBaseUI> InventariosFillsCombosBaseUI(int[] TiposInv, bool esOcul = false)
        {
            using (MainEntities ctx = new MainEntities())
            {
                var items = ctx.Inventarios
                    .Where(x => ((x.EsActivo == true) || (esOcul == true)) && (TiposInv.Contains(x.IdTipoInv) == true))
                    .OrderBy(x => x.CodInventario)
                    .Select(x => new EntidadBaseUI
                    {
                        Codigo = x.IdInventario,
                        Descripcion = x.CodInventario + pnk + x.NomInventario,
                        VActiva = x.EsActivo
                    })
                    .ToList();
                return items;
            }
        }

        #endregion       

        #region Operaciones

        public IEnumerable<Inventarios_Formulas> InventariosFormulasFind(bool todos, string producto)
        {
            string filtro = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> lstParams
                    = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (todos == false && producto.Length > 0)
            {
                int codigo = int.Parse(producto);
                filtro += "(it.IdProducto = @codigo)";
                lstParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("codigo", codigo));
            }

            using (MainEntities ctx = new MainEntities())
            {
                if ((todos == true) || (filtro.Length == 0))
                {
                    var items = ctx.Inventarios_Formulas
                        .OrderBy(x => x.IdInventario1)
                        .ToList();
                    return items;
                }
                else
                {
                    // The string filter runs as Entity SQL with @codigo bound from lstParams;
                    // NoTracking leaves the returned entities unattached to the context.
                    ObjectSet<Inventarios_Formulas> set = CreateNoTrackingSet<Inventarios_Formulas>(ctx);
                    set.MergeOption = MergeOption.NoTracking;

                    var entities = set.Where(filtro, lstParams.ToArray())
                        .OrderBy(x => x.IdInventario1)
                        .ToList();
                    return entities;
                }
            }
        }

        #endregion       
    }
}
