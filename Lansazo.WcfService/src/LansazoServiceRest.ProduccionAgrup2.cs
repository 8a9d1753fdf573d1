/*
 * Exposes the production grouping 2 service operations: reading records by an id list, creating,
 * updating or deleting one record, and searching. Each write builds a new data-layer entity from
 * the incoming NoRef object, lets a lambda set its change mark, and hands it to the context's save
 * method. Reads map data-layer entities back to NoRef objects. Every public operation wraps its
 * work in a try block that logs the exception and returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Reflection;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : IZSR_ProduccionAgrup2
    {
        public IEnumerable<Produccion_Agrup2_NoRef> ProduccionAgrup2Get(string ids)
        {
            try
            {
                Common dc = GetDbContext(false);

                int[] idss = null;

                // Null or blank ids leave idss null, and that null is passed to the data layer as
                // is. Otherwise the ids are separated by the letter t, so "3t7t12" becomes [3, 7,
                // 12]. A non-numeric piece makes int.Parse throw into the catch below.
                if (!String.IsNullOrWhiteSpace(ids))
                {
                    idss = ids.Split(new char[] { 't' }).Select(int.Parse).ToArray();
                }

                // The Select is not materialized, so mapping to NoRef runs only when the caller
                // enumerates the result, after this method has returned.
                return dc.ProduccionAgrup2Get(idss).Select(x => x.GetProduccionAgrupacion2_NoRef());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Shared write path for the three SaveChanges operations, where the caller's action picks
        /// the change mark. Any exception while mapping, marking or saving is logged without its
        /// message and yields null.
        /// </summary>
        private EntidadBaseUI SaveProduccionAgrup2(Produccion_Agrup2_NoRef entity, Action<Produccion_Agrup2> accion)
        {
            EntidadBaseUI ent = null;
            try
            {
                Produccion_Agrup2 entdb = new Produccion_Agrup2();

                entity.MapProduccionAgrupacion2_NoRef(entdb);
                accion(entdb);
                ent = GetDbContext(false).ProduccionAgrup2SaveChanges(entdb);
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name, ex.Source, ex.StackTrace);
                ent = null;
            }
            return ent;
        }

        public EntidadBaseUI ProduccionAgrup2SaveChanges_CREATE(Produccion_Agrup2_NoRef ProdAgr2)
        {
            try
            {
                return SaveProduccionAgrup2(ProdAgr2, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI ProduccionAgrup2SaveChanges_UPDATE(Produccion_Agrup2_NoRef ProdAgr2)
        {
            try
            {
                return SaveProduccionAgrup2(ProdAgr2, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI ProduccionAgrup2SaveChanges_DELETE(Produccion_Agrup2_NoRef ProdAgr2)
        {
            try
            {
                return SaveProduccionAgrup2(ProdAgr2, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Produccion_Agrup2_NoRef> ProduccionAgrup2Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                // ToList forces both the query and the mapping to run here, inside the try block.
                return GetDbContext(false).ProduccionAgrup2Find(todos, id, codigo, descripcion)
                                          .Select(x => x.GetProduccionAgrupacion2_NoRef())
                                          .ToList();
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

    }
}
