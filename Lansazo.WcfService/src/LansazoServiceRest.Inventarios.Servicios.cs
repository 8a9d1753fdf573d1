/*
 * Reads and creates service items, which are stored as Inventarios entities. ServiciosGet turns
 * each entity into an Inventarios_NoRef through its constructor rather than a cast.
 * ServiciosSaveChanges_CREATE passes MarkAsAdded to ApplyServiciosChange. That helper copies the
 * DTO onto a fresh entity with ServiciosData.Save, applies the mark and persists it through
 * ServiciosSaveChanges of the BD_Selected object. Errors are logged and become null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Utilidades_Generales;
using System.Reflection;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region Servicios
        public IEnumerable<Lansazo.DataAccess.Inventarios_NoRef> ServiciosGet(string ids)
        {
            try
            {
                var BD = BD_Selected();
                // Ids are separated by 't'; for example, "2t5" gives [2, 5]. A non-numeric or
                // empty part makes int.Parse throw, and the method returns null. A null or empty
                // string passes null to ServiciosGet.
                var id1 = string.IsNullOrEmpty(ids) ? null : ids.Split(new char[] { 't' }).Select(int.Parse).ToArray();
                return BD.ServiciosGet(id1).Select(c => new Lansazo.DataAccess.Inventarios_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            };
        }

        /// <summary>
        /// Copies the DTO onto a new entity, applies the action after the copy so the copy cannot
        /// overwrite the mark, then saves. Any failure is logged and gives null.
        /// </summary>
        private ModificacionUI_V2 ApplyServiciosChange(Inventarios_NoRef servicio, Action<Lansazo.DataAccess.Inventarios> func)
        {
            ModificacionUI_V2 ret = null;
            try
            {
                var obj = new Lansazo.DataAccess.Inventarios();
                ServiciosData.Save(servicio, obj);
                func(obj);
                ret = BD_Selected().ServiciosSaveChanges(obj);
            }
            catch (Exception ex)
            {
                Log.EscribirLog(Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// Creates a service item marked with MarkAsAdded. Returns null on failure.
        /// </summary>
        public ModificacionUI_V2 ServiciosSaveChanges_CREATE(Inventarios_NoRef servicio)
        {
            try
            {
                // Because the helper catches its own failures, an unsuccessful create usually
                // comes back here as a null value rather than as an exception.
                return ApplyServiciosChange(servicio, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        #endregion
    }
}
