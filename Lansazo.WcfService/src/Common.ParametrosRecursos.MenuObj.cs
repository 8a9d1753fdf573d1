/*
 * Part of the partial Common class that serves resource parameters and menus through Entity
 * Framework contexts. Each method creates and disposes its own context. Saving a resource's
 * parameters can first validate through ToResourceModification. It then stamps origin, user and a
 * Global guid, deletes or upserts the entity, and maps the outcome to ModificacionUI_V2 codes: 0
 * for success, 105 when nothing was written and 106 on any exception. The per-user menu reads
 * first run MenuUserSelectCommand against the store, then query the VMenuUserSelect view.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool ParametrosRecursosDelete(int idRecurso)
        {
            bool result = false;
            using (var context = new MainEntities())
            {
                // The stored procedure fills this output parameter. Any nonzero value converts to
                // true, and a null value converts to false.
                ObjectParameter status = new ObjectParameter("exito", typeof(int));
                context.ParametrosRecursosDelete(idRecurso, status);
                if (Convert.ToBoolean(status.Value))
                {
                    result = true;
                }
            }
            return result; ;
        }

        /// <summary>
        /// Returns code 0 with an empty reference when the document resource carries its
        /// Parametros_Recursos, or code 102 with a message when it does not.
        /// </summary>
        private ModificacionUI_V2 ToResourceModification(DocElectronicos_DocRecursos r)
        {
            var oblResult = new ModificacionUI_V2();
            oblResult.Modificaciones = 0;
            oblResult.Referencia = "";

            Parametros_Recursos r1 = r.Parametros_Recursos;
            if (r1 == null)
            {
                oblResult.Modificaciones = 102;
                oblResult.Referencia = "No se encontraron los parámetros del recurso.";
            }
            return oblResult;
        }

        public ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges(DocElectronicos_DocRecursos para, bool delete = false)
        {
            string _method = "DocElectronicos_Db.Parametros_RecursosSaveChanges";
            try
            {
                var oblResult = new ModificacionUI_V2();
                oblResult.Modificaciones = 0;
                oblResult.Referencia = "";

                // The parameter check runs only when ValidarDatos is set; otherwise a null
                // Parametros_Recursos fails below and returns code 106.
                if (this.ValidarDatos)
                {
                    // A nonzero validation code returns at once, before any context is created or
                    // any field is stamped.
                    oblResult = ToResourceModification(para);
                    if (oblResult.Modificaciones != 0)
                    {
                        return oblResult;
                    }
                }

                MainEntities context = new MainEntities();
                try
                {
                    int idUsuario = IdUsuario;
                    para.Parametros_Recursos.Origen = "WcfService";
                    para.Parametros_Recursos.IdUsuario = idUsuario;
                    // An empty Global is replaced even on the delete path, so the entity never
                    // reaches the context with an empty guid.
                    if (para.Parametros_Recursos.Global == Guid.Empty)
                    {
                        para.Parametros_Recursos.Global = Guid.NewGuid();
                    }
                    if (delete)
                    {
                        // The entity comes from the caller, not from this new context. It must be
                        // attached as unchanged before Remove can mark it deleted.
                        context.Parametros_Recursos.Attach(para.Parametros_Recursos);
                        context.Parametros_Recursos.Remove(para.Parametros_Recursos);
                    }
                    else
                    {
                        // AddOrUpdate looks up the row by key, then inserts it if missing or
                        // updates it if present.
                        context.Parametros_Recursos.AddOrUpdate(para.Parametros_Recursos);
                    }
                    para.IdUsuario = idUsuario;

                    // SaveChanges returns the number of entries written. Zero is reported as code
                    // 105 rather than as success.
                    if (context.SaveChanges() <= 0)
                    {
                        return new ModificacionUI_V2(105, "No se guardaron cambios.");
                    }

                    return oblResult;
                }
                finally
                {
                    if (context != null) context.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Failures from stamping, saving or disposing all end here. The text from
                // ExceptionMessage is used when it is non-empty, otherwise the exception's own
                // message.
                Trace.TraceError("{0}: {1}", _method, ex.Message);
                string excepcionMessage = ExceptionMessage(ex);
                return new ModificacionUI_V2(106, !string.IsNullOrEmpty(excepcionMessage) ? excepcionMessage : ex.Message);
            }
        }

        /// <summary>
        /// Returns menus whose Orden equals Total, sorted by IdMenu. For example, Total 3 yields
        /// every menu with Orden 3.
        /// </summary>
        public List<Menu> MenuObjMenuTable(int Total)
        {
            try
            {
                using (var context = new MainEntities())
                {
                    List<Menu> list = context.Menu.Where<Menu>((Menu e) => e.Orden == Total).OrderBy<Menu, int>((Menu e) => e.IdMenu).ToList<Menu>();
                    return list;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<VMenuUserSelect> MenuObjOrderMenu(int UID, int IdMenuPadre)
        {
            try
            {
                using (var context = new MainEntitiesViews())
                {
                    ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand(MenuUserSelectCommand, Array.Empty<object>());
                    // Keeps only the rows for UID and sorts them by the nullable Orden.
                    return context.VMenuUserSelect.Where<VMenuUserSelect>((VMenuUserSelect e) => e.IdUsuario == UID).OrderBy<VMenuUserSelect, int?>((VMenuUserSelect e) => e.Orden).ToList<VMenuUserSelect>();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same command-then-view query as MenuObjOrderMenu, filtered by userId.
        /// </summary>
        public List<VMenuUserSelect> MenuFromUserGet(int userId)
        {
            try
            {
                using (var context = new MainEntitiesViews())
                {
                    ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand(MenuUserSelectCommand, Array.Empty<object>());
                    return context.VMenuUserSelect.Where<VMenuUserSelect>((VMenuUserSelect e) => e.IdUsuario == userId).OrderBy<VMenuUserSelect, int?>((VMenuUserSelect e) => e.Orden).ToList<VMenuUserSelect>();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
