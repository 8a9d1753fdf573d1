/*
 * Reads and writes document records and updates header-to-client links through the MainEntities
 * data context. Each method opens its own context and disposes it in its finally block, so nothing
 * is shared between calls. Reads turn query results into lists before returning, and writes report
 * success as a boolean. Errors are rethrown, except that a failed save returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region PUBLIC METHODS

        /// <summary>
        /// Calls the update procedure once per header id, each time with a fresh context. Returns
        /// true if any call reports success, so ids [4, 7] where only 7 succeeds give true. An
        /// empty list returns false.
        /// </summary>
        public bool EncabezadosClientesUpdate(List<int> ListEncab, string Clientes)
        {
            bool res = false;
            foreach (int va in ListEncab)
            {
                var ctx = new MainEntities();
                try
                {
                    // Output parameter the procedure fills with its success flag, read back after
                    // the call.
                    System.Data.Entity.Core.Objects.ObjectParameter tot = new System.Data.Entity.Core.Objects.ObjectParameter("exito", typeof(int));
                    ctx.EncabezadosClientesUpdate(va, Clientes, tot);

                    if (Convert.ToBoolean(tot.Value))
                    {
                        res = true;
                    }
                }
                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }
            }

            return res;
        }

        public IEnumerable<Documentos> DocumentosGet(bool todos, int[] ids)
        {
            List<Documentos> Col;
            if (!todos)
            {
                var ctx = new MainEntities();
                try
                {
                    // Matches listed ids whether or not the document is active.
                    Col = ctx.Documentos.Where(dat => ids.Contains(dat.IdDocumento)).ToList();
                }
                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }
            }
            else
            {
                var ctx = new MainEntities();
                try
                {
                    Col = ctx.Documentos.Where(dat => dat.EsActivo == true).ToList();
                }
                catch (Exception)
                {

                    throw;
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }
            }
            return Col;
        }

        public IEnumerable<EntidadBaseUI> DocumentosFillsCombos(bool? esMov=null, bool? esCont = null)
        {
            var ctx = new MainEntities();
            try
            {
                // A null flag argument compares the column with itself, so that flag does no
                // filtering. ToList runs the query before the context is disposed. The ordering
                // then runs in memory on that list.
                return ctx.Documentos.Where(dat => (dat.EsCont == (esCont ?? dat.EsCont))
                    && (dat.EsMov == (esMov ?? dat.EsMov)) && dat.EsActivo). 
                    Select(enc => new EntidadBaseUI() { Codigo = enc.IdDocumento, Descripcion = enc.NomDocumento }).ToList().OrderBy(tody => tody.Descripcion);
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                if (ctx != null)
                    ctx.Dispose();
            }
        }

        public bool DocumentosSaveChanges(List<Documentos> par)
        {
            var ctx = new MainEntities();
            try
            {
                foreach (var item in par)
                {
                    // Applies each entity's tracked state to the context before one combined save.
                    ctx.ApplyChanges(item);
                }
                try
                {
                    // True only if at least one row was written, so an empty list gives false.
                    if (ctx.SaveChanges() > 0)
                        return true;
                    else
                        return false;
                }
                catch
                {
                    // A failed save returns false, while errors from applying changes are
                    // rethrown.
                    return false;
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (ctx != null)
                    ctx.Dispose();
            }
        }

        #endregion
    }
}
