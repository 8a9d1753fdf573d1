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
        /// <summary>
        /// Returns true when the movement header appears on either side of a crossing with effect
        /// factor -1, and passes the other header back through docOrig.
        /// </summary>
        public bool Encabezado_MovCruzado(int idEncabMov, ref int docOrig)
        {
            bool res = false;
            using (Lansazo.DataAccess.MainEntitiesViews cruExt = new Lansazo.DataAccess.MainEntitiesViews())
            {
                ((IObjectContextAdapter)cruExt).ObjectContext.ExecuteStoreCommand(ResourceStrings.GetString(22963));
                System.Linq.IQueryable<Lansazo.DataAccess.VCruces_Origen> cruces = cruExt.VCruces_Origen.Where(p => (p.IdEncabMov2 == idEncabMov || p.IdEncabMov1 == idEncabMov) && p.FactorEfecto == -1);

                // The view is queried twice, once to count and once to list. docOrig is left
                // untouched when no crossing with factor -1 exists.
                if (cruces.Count() > 0)
                {
                    // Only the first crossing row is used, and the order is whatever the query
                    // returns. When the match was on IdEncabMov1, the value returned is that row's
                    // IdEncabMov2.
                    docOrig = cruces.ToList()[0].IdEncabMov2;
                    // A crossing whose IdEncabMov2 is zero counts as not crossed, even though
                    // docOrig has already been overwritten with zero.
                    if (docOrig != 0)
                        res = true;
                }
            }

            return res;
        }

        /// <summary>
        /// Runs the stored procedure that builds the item's formula for the current user and
        /// returns the integer it reports in its output parameter.
        /// </summary>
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
                // Convert.ToInt32 yields zero if the output parameter comes back null.
                res = Convert.ToInt32(pOutParam.Value);
            }
            finally
            {
                if (context != null)
                    context.Dispose();
            }

            return res;
        }

        /// <summary>
        /// Actualiza los movimientos físicos a partir de los seriales trasladados y el encabezado original.
        /// </summary>
        /// <param name="EncabMovOr"></param>
        /// <param name="valor"></param>
        /// <param name="paramKit"></param>
        /// <param name="tipoVenta"></param>
        /// <param name="valorOrig"></param>
        /// <returns></returns>
        public int EncabezadosMovSerialesUpdate(Lansazo.DataAccess.Encabezados_Mov EncabMovOr, decimal valor, string paramKit, short tipoVenta, decimal valorOrig)
        {
            // Starts at 1 and becomes 0 if any linked row saves nothing. If there are no linked
            // rows, it stays 1.
            int res = 1;
            using (Lansazo.DataAccess.MainEntities cc = new Lansazo.DataAccess.MainEntities())
            {
                // Selects the physical movements whose IdEncabMov2 points back to the source
                // header.
                System.Linq.IQueryable<Lansazo.DataAccess.Encabezados_Mov> dir = cc.Encabezados_Mov.Where(p => p.IdEncabMov2 == EncabMovOr.IdEncabMov);

                ((IObjectContextAdapter)cc).ObjectContext.SavingChanges += new EventHandler(Context_SavingChanges);

                foreach (Lansazo.DataAccess.Encabezados_Mov dws in dir)
                {
                    using (Lansazo.DataAccess.MainEntities csg = new Lansazo.DataAccess.MainEntities())
                    {
                        // Actualiza el campo 'ValorLocalActualizado' en el 
                        // movimiento fisico guardado con base en el valor del nuevo movimiento
                        if (EncabMovOr.IdSucursal == dws.IdSucursal)
                            dws.ValorLocalActualizado = valor;
                        else
                        {
                            // For a branch other than the source document's, the value is only
                            // adjusted by the difference. For example, stored 100, new 120 and
                            // original 90 gives 130. Otherwise the stored value is left as it is.
                            if ((tipoVenta == 2 && paramKit.Contains("DESCUENTO")) || paramKit.Contains("NOCOBRAR"))
                                dws.ValorLocalActualizado = (dws.ValorLocalActualizado + valor) - valorOrig;
                        }

                        // Actualiza el campo 'Estado' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.Estado = EncabMovOr.Estado;

                        // Actualiza el campo 'Usuario' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.Usuario = EncabMovOr.Usuario;

                        // Actualiza el campo 'VCtoLote' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.VCtoLote = EncabMovOr.FechaDcto;

                        // Actualiza el campo 'TipoLocalGenerado' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.TipoLocalGenerado = EncabMovOr.TipoLocal;

                        // Actualiza el campo 'NroLocalGenerado' en el movimiento
                        // fisico guardado con base en el nuevo encabezado
                        dws.NroLocalGenerado = EncabMovOr.NumeroDoc;

                        // Se actualiza en la tabla
                        dws.MarkAsModified();
                        // Each row is saved through its own new context, so one failed save does
                        // not roll back rows already saved, and the loop keeps going after a
                        // failure.
                        Lansazo.DataAccess.SelfTrackingEntitiesContextExtensions.ApplyChanges(csg, dws);

                        // Salva los cambios en la base de datos
                        if (!(csg.SaveChanges() > 0))
                            res = 0;
                    }
                }
            }

            return res;
        }

        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> IdEncabMov3FillsCombos(int idEncab)
        {
            using (Lansazo.DataAccess.MainEntitiesViews db = new Lansazo.DataAccess.MainEntitiesViews())
            {
                ((IObjectContextAdapter)db).ObjectContext.ExecuteStoreCommand(ResourceStrings.GetString(22963));
                // ToList materialises the rows before the context is disposed, so the caller never
                // enumerates a closed context.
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
