/*
 * Reads audit rows for the movement lines of one header from Audit_Encabezados_Mov.
 * AuditoriaEncabezadosMovFind logs the call, keeps rows of the given header whose
 * Sist_TipoOperacion is 4, and projects each into a VEncabezadosMov, looking up the inventory code
 * per row. AuditoriaEncabezadosMovGet turns whichever ids are supplied into AND clauses with
 * matching parameters and runs them as a store query. Each method opens and disposes its own
 * MainEntities context.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<VEncabezadosMov> AuditoriaEncabezadosMovFind(int IdEncab)
        {
            // The context is disposed when this block ends, so the query must be materialized
            // inside it.
            using (MainEntities db = DataAccess.MainEntities.Get())
            {
                Logging.Write(db.Database, ConstantesSQL.DatabaseLog.UI_PRESENTER, ConstantesSQL.DatabaseLog.AUDITORIA_LISTA);
                // The query is deferred. CodInventario is a per-row subquery, and it comes back
                // null when no inventory row matches.
                IEnumerable<VEncabezadosMov> result = db.Audit_Encabezados_Mov
                   .Where(s => s.IdEncab == IdEncab && s.Sist_TipoOperacion == 4)
                   .Select(s => new VEncabezadosMov
                   {
                       IdEncabMov = s.IdEncabMov,
                       IdEncab = s.IdEncab,                           
                       IdInventario = s.IdInventario,                 
                       IdBodega = s.IdBodega,
                       IdLote = s.IdLote,
                       Cantidad = s.Cantidad,
                       FactorCantidad = s.FactorCantidad,
                       IdUnidad = s.IdUnidad,
                       ValorUnitario = s.ValorUnitario,
                       ValorUnitarioExt = s.ValorUnitarioExt,
                       ValorIva = s.ValorIva,                       
                       ValorImptoConsumo = s.ValorImptoConsumo,          
                       NotaMov = s.Nota,
                       EsVisible = s.EsVisible,                          
                       NomInventario = s.AdNomInventario,              
                       NomBodega = s.AdNomBodega,
                       NomCentroCostoMov = s.AdNomCentroCosto,
                       IdCentroCostoMov = s.IdCentroCosto,
                       NombresClienteMov = s.AdNomCliente,
                       NomLote = s.AdNomLote,                          
                       IdEncabMov2 = s.IdEncabMov2,                    
                       CodInventario = db.Inventarios.Where(i => i.IdInventario == s.IdInventario).Select(i => i.CodInventario).FirstOrDefault()
                   });                
                // ToList runs the query while the context is still open. Returning the deferred
                // query would enumerate it only after disposal.
                return result.ToList();
            }
        }
        
        public IEnumerable<Audit_Encabezados_Mov> AuditoriaEncabezadosMovGet(int? IdEncabMov, int? IdEncab = null)
        {
            // Each supplied id adds one clause and one parameter. For example, IdEncabMov=5 with
            // IdEncab=null gives "\nAND IdEncabMov = @IdEncabMov" and a single parameter with the
            // value 5.
            string filtros = "";                                               
            List<ObjectParameter> listParametros = new List<ObjectParameter>();
            if (IdEncabMov != null)
            {
                filtros += "\nAND IdEncabMov = @IdEncabMov";                           
                listParametros.Add(new ObjectParameter("IdEncabMov", IdEncabMov.Value));
            }
            if (IdEncab != null)
            {
                filtros += "\nAND IdEncab = @IdEncab";
                listParametros.Add(new ObjectParameter("IdEncab", IdEncab.Value));
            }
            // With both ids null the method returns null, not an empty list, so callers must check
            // for it.
            if (filtros.Length == 0) return null;
            // The finally block disposes the context after ToList has already materialized the
            // rows.
            MainEntities db = DataAccess.MainEntities.Get();
            try
            {
                ObjectSet<Audit_Encabezados_Mov> audit = CreateNoTrackingSet<Audit_Encabezados_Mov>(db);
                audit.MergeOption = MergeOption.OverwriteChanges;
                return audit.ExecuteStoreQuery<Audit_Encabezados_Mov>(filtros, listParametros.ToArray()).ToList();
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
        }
    }
}
