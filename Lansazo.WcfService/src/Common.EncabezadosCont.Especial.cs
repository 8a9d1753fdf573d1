/*
 * Each method here opens its own Entity Framework context (the view context for reads, the main
 * one for writes and stored procedures), runs one query, procedure call or save, and disposes the
 * context in a finally block before returning. Nothing is shared between calls, so results come
 * back as lists already pulled from the database, and no method depends on another having run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<VIdAbonaDoc_02> AbonaDocEstaPago(int idencab)
        {
            MainEntitiesViews dbv = new MainEntitiesViews();
            ((IObjectContextAdapter)dbv).ObjectContext.ContextOptions.LazyLoadingEnabled = false;
            try
            {
                dbv.Configuration.ProxyCreationEnabled = false;

                // Keeps only rows of the given header whose Saldo is not zero, so negative
                // balances are returned as well as positive ones.
                return (from p in dbv.VIdAbonaDoc_02 where p.IdEncab == idencab && p.Saldo != 0 select p).ToList<VIdAbonaDoc_02>();

            }
            finally
            {
                if (dbv != null)
                {
                    dbv.Dispose();
                }
            }
        }

        public IEnumerable<EntidadBaseUI> AbonaChequeFillsCombos(int[] idAbonaCheque)
        {
            MainEntitiesViews dbv = new MainEntitiesViews();
            ((IObjectContextAdapter)dbv).ObjectContext.ContextOptions.LazyLoadingEnabled = false;
            try
            {
                dbv.Configuration.ProxyCreationEnabled = false;
                // A null id array returns null rather than an empty list, so callers must check
                // for null.
                if (idAbonaCheque != null)
                {
                    // Contains on the local array becomes an IN filter on IdEncabCont; an empty
                    // array yields an empty list. Each view row becomes an active UI entry whose
                    // code is the header id.
                    return (from p in dbv.VIdAbonaCheque_02 where idAbonaCheque.Contains(p.IdEncabCont) select new EntidadBaseUI() { Codigo = p.IdEncabCont, Descripcion = p.Descripcion, VActiva = true }).ToList<EntidadBaseUI>();
                }
                else
                {
                    return null;
                }
            }
            finally
            {
                if (dbv != null)
                {
                    dbv.Dispose();
                }
            }
        }

        public IEnumerable<EntidadBaseUI> AbonaChequeFillsCombosById(int idCliente)
        {
            MainEntitiesViews dbv = new MainEntitiesViews();
            ((IObjectContextAdapter)dbv).ObjectContext.ContextOptions.LazyLoadingEnabled = false;
            try
            {
                dbv.Configuration.ProxyCreationEnabled = false;
                {
                    // Same projection as above, but selected by client instead of by a set of
                    // header ids.
                    return (from p in dbv.VIdAbonaCheque_02 where p.IdCliente == idCliente select new EntidadBaseUI() { Codigo = p.IdEncabCont, Descripcion = p.Descripcion, VActiva = true }).ToList<EntidadBaseUI>();
                }
            }
            finally
            {
                if (dbv != null)
                {
                    dbv.Dispose();
                }
            }
        }

        public EntidadBaseUI Encabezados_ContDeleteALL(int idEncab)
        {
            MainEntities db = new MainEntities();
            // The result starts as failure (Codigo 0, VActiva false) and keeps those values if the
            // procedure call throws.
            EntidadBaseUI result = new EntidadBaseUI();
            result.Codigo = 0;
            result.VActiva = false;
            try
            {
                // The delete procedure gets 600 seconds before the command times out.
                db.Database.CommandTimeout = 600;

                ObjectParameter pRes;
                pRes = new ObjectParameter("exito", typeof(Int32));
                ObjectParameter pdescrip;
                pdescrip = new ObjectParameter("error", typeof(string));
                ObjectParameter pResEmp;
                pResEmp = new ObjectParameter("codigo", typeof(int));
                // The procedure fills the three output parameters "exito", "error" and "codigo",
                // which are read only after the call returns.
                db.Encabezados_ContDeleteALL(idEncab, GetUsuarioAplicacion(), pRes, pdescrip, pResEmp);
                // Success is read as "exito" equal to 0: for example exito 0 sets VActiva true and
                // leaves Descripcion empty, while exito 1 leaves VActiva false and copies the
                // "error" text into Descripcion.
                if (Convert.ToString(pRes.Value) == "0")
                {
                    result.VActiva = true;
                }
                else
                {
                    result.Descripcion = Convert.ToString(pdescrip.Value);
                }
                result.Codigo = Convert.ToInt32(pResEmp.Value);

                return result;
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }

        }

        public IEnumerable<Encabezados_ContEspecial> Encabezados_ContEspecialGet(int[] ids)
        {
            MainEntities db = new MainEntities();
            try
            {
                IQueryable<Encabezados_ContEspecial> codCan;

                // A null ids array makes the filter false for every row, so the result is an empty
                // list rather than an exception.
                codCan = from p in db.Encabezados_ContEspecial where ids != null ? ids.Contains(p.IdEncabCont) : false select p;

                return System.Linq.Enumerable.ToList(codCan);
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        public bool Encabezados_ContEspecialSaveChanges(Encabezados_ContEspecial encContEsp)
        {
            MainEntities db = new MainEntities();
            try
            {
                db.ApplyChanges<Encabezados_ContEspecial>(encContEsp);
                // Returns true only when at least one row was written; an entity with no pending
                // changes gives false.
                return db.SaveChanges() > 0;
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }

        }

        public List<GenerarRetenciones_Result> GenerarRetenciones(int idEncab)
        {
            MainEntities db = new MainEntities();
            try
            {
                // ToList runs the procedure and reads all its rows before the context is disposed.
                return db.GenerarRetenciones(idEncab).ToList();
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }


        public bool Encabezados_ContVariosSaveChanges(List<Encabezados_Cont> enc)
        {
            MainEntities db = new MainEntities();
            try
            {
                // Every header in the list goes into the same context, so the single SaveChanges
                // below writes them together.
                foreach (var encContEsp in enc)
                {
                    ((IObjectContextAdapter)db).ObjectContext.SavingChanges += (s, evt) =>
                    {
                    };
                    db.ApplyChanges<Encabezados_Cont>(encContEsp);
                }
                return db.SaveChanges() > 0;
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }


    }
}
