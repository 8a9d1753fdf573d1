/*
 * Provides three data operations on movement headers: finding the header crossed with a given one,
 * running a stored procedure that generates a formula for an inventory item, and building combo
 * items from header views. Each method opens its own context and disposes of it before returning.
 * The view queries first run the store command from resource 22963 on that same context.
 */
using Lansazo.BusinessEntity;
using Lansazo.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Caching;
using System.Text;
using System.Net.Http;
using Lansazo.DataAccess;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool Encabezado_MovCruzado(int idEncabMov, ref int docOrig)
        {
            bool res = false;
            using (Lansazo.DataAccess.MainEntitiesViews cruExt = new Lansazo.DataAccess.MainEntitiesViews())
            {
                ((IObjectContextAdapter)cruExt).ObjectContext.ExecuteStoreCommand(ResourceStrings.GetString(22963));
                // The header may appear on either side of a crossing, and only rows with
                // FactorEfecto -1 qualify.
                System.Linq.IQueryable<Lansazo.DataAccess.VCruces_Origen> cruces = cruExt.VCruces_Origen.Where(p => (p.IdEncabMov2 == idEncabMov || p.IdEncabMov1 == idEncabMov) && p.FactorEfecto == -1);

                // When no row matches, docOrig keeps the caller's value and the result stays
                // false.
                if (cruces.Count() > 0)
                {
                    // The query has no ordering, so with several matching crossings it is not
                    // fixed which one is used.
                    Lansazo.DataAccess.VCruces_Origen cruce = cruces.ToList()[0];
                    // The other side is returned. For example, with idEncabMov 7 and a row
                    // (IdEncabMov1 5, IdEncabMov2 7), docOrig becomes 5.
                    docOrig = cruce.IdEncabMov2 == idEncabMov ? Convert.ToInt32(cruce.IdEncabMov1) : cruce.IdEncabMov2;
                    // A crossing whose other header id is zero counts as not crossed, even though
                    // docOrig has already been overwritten with zero.
                    if (docOrig != 0)
                        res = true;
                }
            }

            return res;
        }

        public int GenerarFormulaPorInventario(int idInv, int idEncabMov, int idEncab)
        {
            int res = 0;
            System.Data.Entity.Core.Objects.ObjectParameter pOutParam = null;
            Lansazo.DataAccess.MainEntities context = new Lansazo.DataAccess.MainEntities();

            try
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 600;
                pOutParam = new System.Data.Entity.Core.Objects.ObjectParameter(ResourceStrings.GetString(22953), typeof(int));
                context.GenerarFormulaPorInventario(idInv, idEncabMov, this.Usuario, idEncab, pOutParam);
                // The output parameter holds its value only after the procedure call returns.
                res = Convert.ToInt32(pOutParam.Value);
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }

            return res;
        }

        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> IdEncabMov3FillsCombos(int idEncab)
        {
            using (Lansazo.DataAccess.MainEntitiesViews db = new Lansazo.DataAccess.MainEntitiesViews())
            {
                ((IObjectContextAdapter)db).ObjectContext.ExecuteStoreCommand(ResourceStrings.GetString(22963));
                // ToList runs the query before the context is disposed. StringConvert pads its
                // result, hence the Trim calls. A row reads like "Name - Store - 12 #45 #".
                return db.VEncabezadosMov
                    .Where(p => p.IdEncab == idEncab && p.FactorMovim == -1)
                    .Select(p => new Lansazo.DataAccess.EntidadBaseUI
                    {
                        Codigo = p.IdEncabMov,
                        Descripcion = p.NomInventario + " - " + p.NomBodega + " - " + SqlFunctions.StringConvert(p.Cantidad).Trim() + " #" + SqlFunctions.StringConvert((double)p.IdEncabMov).Trim() + " #",
                        VActiva = true
                    })
                    .ToList();
            }
        }
    }
}
