/*
 * Serves account PUC types: a lookup by a pipe-separated id list, a search, and create, update and
 * delete. Reads call Common and map each entity through NoRef. The writes share one helper that
 * builds a new Cuentas_TiposPuc, passes it to YoSoy on the incoming object, applies the caller's
 * state step, and saves through Common, returning an EntidadBaseUI. Errors are logged and the
 * caller gets null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    using Utilidades = Lansazo.Utilidades.Utilidades; // CrearLog, Convert_ToString: the class, not the namespace Lansazo.Utilidades
    public partial class LansazoServiceRest : IZSR_Cuentas
    {
        #region TipoPuc

        public IEnumerable<Cuentas_TiposPuc_NoRef> CuentasTiposPucGet(string ids)
        {
            try
            {
                var ctx = new Common();

                int[] iDs = null;
                // With null or empty ids, iDs stays null and is passed to Common as is.
                if (!string.IsNullOrEmpty(ids))
                {
                    // "12|40" becomes {12, 40}; an empty or non-numeric piece makes int.Parse
                    // throw, and the catch logs it and returns null.
                    iDs = ids.Split('|').Select(x => int.Parse(x)).ToArray();
                }

                // There is no ToList here, so the NoRef projection runs when the caller enumerates
                // the result, not inside this method.
                return ctx.CuentasTiposPucGet(iDs).Select(b => b.NoRef());
            }
            catch (Exception ex)
            {
                // Logs the CrearHeader(false) header followed by the exception type, message and
                // stack trace on separate bracketed lines.
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }
        }
        /// <summary>
        /// Returns null when any step throws, after logging the exception through CrearDescripcion.
        /// </summary>
        private EntidadBaseUI ExecuteCuentasTiposPucOperation(Cuentas_TiposPuc_NoRef TipoPuc, Action<Cuentas_TiposPuc> lo_de_siempre)
        {
            EntidadBaseUI resultado = null;
            try
            {
                var nvo = new Lansazo.DataAccess.Cuentas_TiposPuc();
                TipoPuc.YoSoy(nvo);
                // Runs between YoSoy and the save, so the state it sets on the entity is what
                // CuentasTiposPucSaveChanges gets.
                lo_de_siempre(nvo);
                resultado = new Common().CuentasTiposPucSaveChanges(nvo);
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(ex.CrearDescripcion());
            }
            return resultado;
        }
        public EntidadBaseUI CuentasTiposPucSaveChanges_CREATE(Cuentas_TiposPuc_NoRef tipoPuc)
        {
            try
            {
                // Creation resets discr_Tipo_Puc before marking the entity added.
                return this.ExecuteCuentasTiposPucOperation(tipoPuc, g => { g.Resetdiscr_Tipo_Puc(); g.setStateAdded(); });
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }
        }
        public EntidadBaseUI CuentasTiposPucSaveChanges_UPDATE(Cuentas_TiposPuc_NoRef tipoPuc)
        {
            try
            {
                // Update and delete only set the entity state, with no reset step.
                return this.ExecuteCuentasTiposPucOperation(tipoPuc, g => g.setStateModified());
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }
        }
        public EntidadBaseUI CuentasTiposPucSaveChanges_DELETE(Cuentas_TiposPuc_NoRef tipoPuc)
        {
            try
            {
                return this.ExecuteCuentasTiposPucOperation(tipoPuc, g => g.setStateDeleted());
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }
        }
        public IEnumerable<Cuentas_TiposPuc_NoRef> CuentasTiposPucFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                // ToList materializes the search inside the try, so query or mapping errors are
                // logged here and null is returned.
                return new Common().CuentasTiposPucFind(todos, codigo, descripcion).Select(b => b.NoRef()).ToList();
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }
        }
        #endregion
    }
}
