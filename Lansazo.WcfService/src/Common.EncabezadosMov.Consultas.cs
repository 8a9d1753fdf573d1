/*
 * Read helpers for movement headers, their special records and price lists, plus one save. Each
 * method opens its own context through UtilDAL and materializes results with ToList before the
 * context is disposed, so callers get loaded objects rather than live queries. The queries use
 * AsNoTracking, so returned entities are detached from any context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Web;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Lansazo.Utilidades;
using System.Data.Entity;
using System.Collections;
using System.Net.Http;
using System.Data.SqlClient;
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<GetListaPrecioPorInventario_Result> GetlistasPreciosPorInventario(int idInventario)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                // The stored procedure result is listed while the context is still open.
                return clsMain.GetListaPrecioPorInventario(idInventario).ToList();
            }
        }
        public IEnumerable<VEncabezadosMov> VEncabezadosMovGet(int[] ids)
        {
            using (var clsMainViews = UtilDAL.GetMainEntitiesViews())
            {
                // The session option is sent through this same context before the view is queried.
                clsMainViews.Database.ExecuteSqlCommand("SET ARITHABORT ON");
                // The ids array becomes an IN filter, so an empty array yields an empty list.
                return clsMainViews.VEncabezadosMov.AsNoTracking().Where(i => ids.Contains(i.IdEncab)).ToList();
            }
        }

        public IEnumerable<Encabezados_Mov> EncabezadosMovGet(int[] ids)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                var consulta = clsMain.Encabezados_Mov.AsNoTracking().Where(i => ids.Contains(i.IdEncab));
                // Count issues a separate query. A non-empty result is sorted by IdEncab in memory
                // after loading, and an empty one is returned as its empty list.
                return consulta.Count() > 0 ? consulta.ToList().OrderBy(f => f.IdEncab) : consulta.ToList();
            }
        }

        public IEnumerable<Encabezados_Mov> EncabezadosMovGetWithChild(int idEncab)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                // Loads each header's Documentos with their DocumentosNC, only for headers marked
                // EsVisible.
                var consulta = clsMain.Encabezados_Mov.AsNoTracking().Include("Documentos.DocumentosNC").Where(i => i.IdEncab == idEncab && i.EsVisible);
                return consulta.Count() > 0 ? consulta.ToList().OrderBy(f => f.IdEncab) : consulta.ToList();
            }
        }
        public IEnumerable<Encabezados_Mov> EncabezadosMovFinanciarGet(int ids)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                // Unlike EncabezadosMovGetWithChild, there is no EsVisible filter here.
                return clsMain.Encabezados_Mov.AsNoTracking().Include("Documentos.DocumentosNC").Where(i => i.IdEncab == ids).ToList();
            }
        }

        public IEnumerable<Encabezados_MovEspecial> Encabezados_MovEspecialGet(int[] ids)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                return clsMain.Encabezados_MovEspecial.AsNoTracking().Where(i => ids.Contains(i.IdEncabMov)).ToList();
            }
        }

        public bool Encabezados_MovEspecialSaveChanges(Encabezados_MovEspecial encMovEsp)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                clsMain.ApplyChanges(encMovEsp);
                // Returns false when SaveChanges writes no rows.
                return clsMain.SaveChanges() > 0;
            }
        }
    }
}
