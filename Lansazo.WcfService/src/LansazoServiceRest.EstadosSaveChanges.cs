/*
 * Saves header states (Encabezados_Estados) for create, update and delete. SaveEstado builds a new
 * entity, fills it from the NoRef DTO with CopyInSelf, lets the caller set EstadoDeRegistro, and
 * hands it to Common.EstadosSaveChanges. The three public methods differ only in the Status they
 * set: Added, Modified or Deleted.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Status = Lansazo.DataAccess.EntityStateLocal;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        private ModificacionUI_V2 SaveEstado(Encabezados_Estados_NoRef estado, Action<Encabezados_Estados> applyChanges)
        {
            try
            {
                var o = new Encabezados_Estados();
                estado.CopyInSelf(o);
                // applyChanges runs after CopyInSelf, so the state it sets is the one the save
                // sees.
                applyChanges(o);
                return new Common().EstadosSaveChanges(o);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }

        public ModificacionUI_V2 EstadosSaveChanges_CREATE(Encabezados_Estados_NoRef estado)
        {
            try
            {
                // SaveEstado already logs its own failures and returns null, so this outer catch
                // only sees exceptions that escape it.
                return this.SaveEstado(estado, o => o.EstadoDeRegistro = Status.Added);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        public ModificacionUI_V2 EstadosSaveChanges_UPDATE(Encabezados_Estados_NoRef estado)
        {
            try
            {
                return this.SaveEstado(estado, o => o.EstadoDeRegistro = Status.Modified);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        public ModificacionUI_V2 EstadosSaveChanges_DELETE(Encabezados_Estados_NoRef estado)
        {
            try
            {
                return this.SaveEstado(estado, o => o.EstadoDeRegistro = Status.Deleted);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }
    }
}
