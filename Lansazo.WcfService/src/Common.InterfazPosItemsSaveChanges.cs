/*
 * Saves a point-of-sale item built from a VItemsPos and reports its IdItem in the result's Id. An
 * existing row is looked up first by IdItem, but only when Cantidad is positive. Failing that, it
 * is looked up by user, type, inventory and group, and a new row is made when neither search finds
 * one. The row is read in one context and saved through a second one with ApplyChanges, so its own
 * change marks decide what gets written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.WcfService;
using Lansazo.DataAccess;
using System.ServiceModel.Activation;

namespace Lansazo.WcfService
{
    #region Interfaz Pos
    public partial class Common
    {
        public EntidadBaseUI InterfazPosItemsSaveChanges(VItemsPos item)
        {
            // Id stays 0 unless SaveChanges writes at least one row; a found row whose group and
            // description already match is not marked, so the result then keeps Id 0.
            EntidadBaseUI retval = new EntidadBaseUI { Id = 0, Valido = false };
            InterfazPos_Items item2 = null;
            using (MainEntities ctx = new MainEntities())
            {
                if (item.Cantidad > 0)
                {

                    item2 = ctx.InterfazPos_Items.Where(j => j.IdItem == item.IdItem).FirstOrDefault();
                    if (item2 != null)
                    {
                        if ((item2.IdAgrup != item.IdAgrup) || (item2.Descripcion != item.Descripcion))
                        {
                            item2.IdAgrup = item.IdAgrup;
                            item2.Descripcion = item.Descripcion;
                            item2.MarkAsModified();
                        }
                    }
                }
                if (item2 == null)
                {

                    item2 = ctx.InterfazPos_Items.Where(
                        k => k.IdUsuario == item.IdUsuario
                        && k.IdTipo == item.IdTipo
                        && k.IdInventario == item.IdInventario
                        && k.IdAgrup == item.IdAgrup
                        ).FirstOrDefault();


                }
                if (item2 == null)
                {
                    int? idSociedad = null;
                    // Only service items pass their company to the description lookup, yet the new
                    // row stores IdSociedad for every type.
                    if (item.IdTipo == ConstSouItem.SouItemServicio)
                    {
                        idSociedad = item.IdSociedad;
                    }


                    item2 = new InterfazPos_Items
                    {

                        IdUsuario = item.IdUsuario,
                        IdInventario = item.IdInventario,
                        IdSociedad = item.IdSociedad,
                        IdAgrup = item.IdAgrup,
                        IdTipo = item.IdTipo,
                        Descripcion = this.InterfazPosItemsDescripcionGet(item.IdInventario, item.IdTipo, idSociedad),
                    };

                }
                using (MainEntities ctx2 = new MainEntities())
                {
                    ctx2.ApplyChanges(item2);
                    try
                    {
                        if (ctx2.SaveChanges() > 0)
                        {
                            // IdItem is read after the save, so for a new row it is the key the
                            // save set.
                            retval.Id = item2.IdItem;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed save leaves Id 0 and returns the trace from EventoTraza in
                        // Items.
                        retval.Items = this.EventoTraza(ex);
                    }
                }
            }
            return retval;
        }
    }
    #endregion
}
