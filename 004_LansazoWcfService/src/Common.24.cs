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

        public IEnumerable<EntidadBaseUI> InventariosFillsCombosBaseUI(int[] TiposInv, bool esOcul = false)
        {
            using (MainEntities ctx = new MainEntities())
            {
                // Inactive products are included only when esOcul is true; the type filter applies
                // either way.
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

        private ModificacionUI_V2 ValidateFormula(Inventarios_Formulas invKit)
        {
            ModificacionUI_V2 item = new ModificacionUI_V2() { Id = 0, Modificacion = "" };

            // New formulas skip every check and are always reported valid; only formulas that
            // already exist are validated.
            EntityStateLocal estadoLocal = invKit.ObterEstadoLocal();
            if (estadoLocal == EntityStateLocal.Added)
            {
                return item;
            }

            // Buscando error
            int invInvAntId = invKit.IdInventario1;
            if (invInvAntId == 0)
            {
                item.Id = -111;
                item.Modificacion = "Producto inválido!";
                return item;
            }
            if (invKit.EntityKey == null)
            {
                item.Id = -111;
                item.Modificacion = "Formula de producto inválida [1]!";
                return item;
            }

            // A null second product is allowed; only an explicit zero is rejected.
            int? invInvId = invKit.IdInventario2;
            if (invInvId.HasValue && invInvId.Value == 0)
            {
                item.Id = -111;
                item.Modificacion = "Formula de producto inválida [2]!";
                return item;
            }

            return item;
        }

        public IEnumerable<Inventarios_Formulas> InventariosFormulasFind(bool todos, string producto)
        {
            string filtro = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> lstParams
                    = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // A non-numeric product string makes int.Parse throw, and a null one throws on Length;
            // only an empty string falls through to returning every formula.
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
                    // This path uses the context's default tracking, unlike the filtered path,
                    // which is set to NoTracking.
                    var items = ctx.Inventarios_Formulas
                        .OrderBy(x => x.IdInventario1)
                        .ToList();
                    return items;
                }
                else
                {
                    ObjectSet<Inventarios_Formulas> set = CreateNoTrackingSet<Inventarios_Formulas>(ctx);
                    set.MergeOption = MergeOption.NoTracking;

                    // The filter is Entity SQL text, not LINQ; "it" is the default alias for the
                    // set, and the product code is bound as @codigo so it is never spliced into
                    // the query text.
                    var entities = ((ObjectQuery<Inventarios_Formulas>)set).Where(filtro, lstParams.ToArray())
                        .OrderBy(x => x.IdInventario1)
                        .ToList();
                    return entities;
                }
            }
        }

        public ModificacionUI_V2 InventariosFormulasSaveChanges(Inventarios_Formulas invKit)
        {
            try
            {
                ModificacionUI_V2 item = ValidateFormula(invKit);
                // Any non-zero Id is a validation error and goes back to the client without
                // touching the database.
                if (item.Id != 0)
                    return item;

                using (MainEntities ctx = new MainEntities())
                {
                    ctx.ApplyChanges<Inventarios_Formulas>(invKit);
                    // Zero rows written is reported as error 105 rather than treated as success.
                    if (ctx.SaveChanges() <= 0)
                    {
                        item = Lansazo.Utilidades.CodigosError.ModificacionUI_V2(105);
                        return item;
                    }
                }

                return item;
            }
            catch (Exception ex)
            {
                var inner = Utilidades.ManejadorErrores.Helper.GetInnerException(ex);
                Debug.WriteLine(string.Format("{0}:{1}{2}-{3}", GetType().Name, Environment.NewLine, inner.Message, ex.StackTrace));
                // If no service-specific message comes back, the stack trace is sent to the client
                // as the error text.
                string errMsg = WCFModuloExcepciones(ex);
                ModificacionUI_V2 item = Utilidades.CodigosError.ModificacionUI_V2(106, string.IsNullOrEmpty(errMsg) ? ex.StackTrace : errMsg);
                return item;
            }
        }

        #endregion       
    }
}
