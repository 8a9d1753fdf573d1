/*
 * Reads point-of-sale item rows for one user from two database views, plain and image, using
 * identical filters. Each method creates its own context, sets READ COMMITTED isolation, runs the
 * query into a list and disposes the context in finally.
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
        public IEnumerable<VItemsPos> InterfazPosItemsGet(int idUsuario, int? tipo, int? idAgrup)
        {
            MainEntitiesViews ctx = null;
            try
            {
                ctx = new MainEntitiesViews();
                ctx.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ COMMITTED");

                // A null tipo matches every type. The grouping test applies only when tipo, or 6
                // if null, equals SouItemServicio; then a null idAgrup keeps only rows with null
                // IdAgrup, so tipo=SouItemServicio with idAgrup=null returns only ungrouped rows.
                var items = ctx.VItemsPos
                    .Where(
                    k =>
                    (k.IdUsuario == idUsuario) &&
                    (k.IdTipo == (tipo ?? k.IdTipo)) &&
                    ((tipo ?? 6) != ConstSouItem.SouItemServicio || (idAgrup == null && k.IdAgrup == null) || k.IdAgrup == idAgrup)
                    )
                    .ToList();
                // ToList already ran the query, so the returned list stays usable after the
                // context is disposed below.
                return items;
            }
            finally
            {
                if (ctx != null)
                {
                    ctx.Dispose();
                }
            }



        }

        public IEnumerable<VItemsPosImagen> InterfazPosItemsGetImagen(int idUsuario, int? tipo, int? idAgrup)
        {
            MainEntitiesViews ctx = null;
            try
            {
                ctx = new MainEntitiesViews();
                ctx.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ COMMITTED");

                // Same filter as InterfazPosItemsGet.
                var items = ctx.VItemsPosImagen
                    .Where(
                    k =>
                    (k.IdUsuario == idUsuario) &&
                    (k.IdTipo == (tipo ?? k.IdTipo)) &&
                    ((tipo ?? 6) != ConstSouItem.SouItemServicio || (idAgrup == null && k.IdAgrup == null) || k.IdAgrup == idAgrup)
                    )
                    .ToList();
                return items;
            }
            finally
            {
                if (ctx != null)
                {
                    ctx.Dispose();
                }
            }



        }





        #endregion





    }

}
