/*
 * Checks a SQL instance through Common and saves Parametros_Recursos records. The create, update
 * and delete operations all go through SaveParametrosRecursos. It builds a new
 * Parametros_Recursos, fills it from the incoming _NoRef object, applies the state-marking action,
 * and then calls siigo.ParametrosRecursosSaveChanges. Each layer logs errors through Log and
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool VerifySqlInstance(string machineName, string instanceName, string messageResult, string esAdmin)
        {
            try
            { 
                // The ref arguments refer to this method's own parameter copies. Any values Common
                // writes back into machineName, instanceName or messageResult are discarded when
                // this method returns.
                return new Common().VerifySqlInstance(ref machineName, ref instanceName, ref messageResult, esAdmin);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error VerifySqlInstance"));
                return false;
            }
        }

        private bool SaveParametrosRecursos(Parametros_Recursos_NoRef para, Action<Parametros_Recursos> action)
        {
            try
            {
                var ns = new Parametros_Recursos();
                Parametros_Recursos_NoRef.FillFromEntity(para, ns);
                // The action runs after the fill, so the mark applies to the populated entity
                // right before it is handed to the save call.
                action(ns);

                return siigo.ParametrosRecursosSaveChanges(ns);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex));
                return false;
            }
        }

        public bool ParametrosRecursosSaveChanges_CREATE(Parametros_Recursos_NoRef para)
        {
            try
            {
                // SaveParametrosRecursos already catches, logs and turns its own exceptions into
                // false, so this outer handler only sees failures that happen outside that call.
                return SaveParametrosRecursos(para, MarkParametrosRecursosAdded);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error RepositoryCrud : FindAll_Paginated<Animal>"));
                return false;
            }
        }

        public bool ParametrosRecursosSaveChanges_UPDATE(Parametros_Recursos_NoRef para)
        {
            try
            {
                // Follows the same path as CREATE. Only the marking action passed in differs.
                return SaveParametrosRecursos(para, MarkParametrosRecursosModified);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error RepositoryCrud : FindAll_Paginated<Animal>"));
                return false;
            }
        }

        public bool ParametrosRecursosSaveChanges_DELETE(Parametros_Recursos_NoRef para)
        {
            try
            {
                // Follows the same path as CREATE, with the Deleted mark applied to the new entity
                // before saving.
                return SaveParametrosRecursos(para, MarkParametrosRecursosDeleted);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error RepositoryCrud : FindAll_Paginated<Animal>"));
                return false;
            }
        }
    }
}
