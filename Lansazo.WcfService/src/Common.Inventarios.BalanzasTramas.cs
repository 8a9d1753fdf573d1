/*
 * Database helpers for scales, scale frames and units. Each call opens its own MainEntities
 * context and disposes it before returning, so calls share no state and need no order. Lookups
 * filter by id, the max helpers propose the next key, and the save methods apply a detached
 * entity's changes and return its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Principal;
using System.Security.Claims;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using System.IO.Compression;
using System.Data;
using System.Web;
using System.Diagnostics;

namespace Lansazo.WcfService
{
    public partial class Common
    {


        #region Balanzas
        public bool BalanzasDuplicada(int IdBal)
        {
            bool resultado = false;

            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                // True when one or more scale rows already use this id.
                resultado = db.Inventarios_Balanzas.Where(x => x.IdBalanza == IdBal).Count() > 0;
            }

            return resultado;
        }

        public int BalanzasMaxima()
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                // Takes the highest IdBalanza plus one. For example, ids 3 and 7 give 8, and an
                // empty table gives 1.
                return ((int?)db.Inventarios_Balanzas.Select(x => x.IdBalanza).DefaultIfEmpty().Max() ?? 0) + 1;
            }
        }
        #endregion

        #region BalanzasTramas
        public int BalanzasTramasMaxima()
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                return ((int?)db.Inventarios_Balanzas_Tramas.Select(x => x.IdTrama).DefaultIfEmpty().Max() ?? 0) + 1;
            }
        }
        public IEnumerable<Lansazo.DataAccess.Inventarios_Balanzas_Tramas> BalanzasTramasGet(int[] ids)
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                // Filters frames by their owning scale id, not by IdTrama. ToList runs the query
                // before the context is disposed. An empty array yields an empty list.
                return db.Inventarios_Balanzas_Tramas.Where(x => ids.Contains(x.IdBalanza)).ToList();
            }
        }
        public int BalanzasTramasSaveChanges(Lansazo.DataAccess.Inventarios_Balanzas_Tramas BalTra)
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                db.ApplyChanges(BalTra);

                // When no rows are written, 0 is returned, so callers read 0 as nothing saved.
                if (db.SaveChanges() <= 0)
                {
                    return 0;
                }

                return BalTra.IdTrama;
            }
        }
        #endregion

        #region InventariosBalanzas
        public int InventariosBalanzasSaveChanges(Lansazo.DataAccess.Inventarios_Balanzas_Tramas BalTra)
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                // Same steps and result as BalanzasTramasSaveChanges.
                db.ApplyChanges(BalTra);

                if (db.SaveChanges() <= 0)
                {
                    return 0;
                }

                return BalTra.IdTrama;
            }
        }
        #endregion
        #region Unidades
        public IEnumerable<Lansazo.DataAccess.Inventarios_Unidades> UnidadesGet(int[] ids)
        {

            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                // Materialised before disposal, like the frame lookup.
                return db.Inventarios_Unidades.Where(x => ids.Contains(x.IdUnidad)).ToList();
            }
        }
        #endregion
    }
}
