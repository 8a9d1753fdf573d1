/*
 * Serves client address types: a lookup by a pipe-separated id list, a search, and create, update
 * and delete. Reads call Common and map each entity through NoRef into a list. The three writes
 * share one helper that builds a fresh entity, passes it to YoSoy on the incoming object, lets
 * each caller set its change state, and saves through Common. Failures are logged and reach the
 * caller as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    using Utilidades = Lansazo.Utilidades.Utilidades; // CrearLog, Convert_ToString: the class, not the namespace Lansazo.Utilidades
    public partial class LansazoServiceRest : IZSR_ClientesTiposDirecciones
    {
        #region ClientesTiposDirecciones

        public IEnumerable<Clientes_TiposDireccion_NoRef> ClientesTiposDireccionesGet(string ids)
        {
            try
            {
                var ctx = new Common();

                int[] iDs = null;
                // A null or empty ids leaves iDs null, and Common receives that null.
                if (!string.IsNullOrEmpty(ids))
                {
                    // Each piece must parse as an int: "3|7" gives {3, 7}, but "3||7" or a
                    // trailing pipe yields an empty piece, int.Parse throws FormatException, and
                    // the catch logs it and returns null.
                    iDs = ids.Split('|').Select(x => int.Parse(x)).ToArray();
                }

                // ToList runs the query and the NoRef mapping here, inside the try, so their
                // exceptions are logged below.
                return ctx.ClientesTiposDireccionesGet(iDs).Select(b => b.NoRef()).ToList();
            }
            catch (Exception ex)
            {
                // The log entry is the header from CrearHeader(false), then the exception type,
                // message and stack trace, each bracketed on its own line.
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }
        }
        /// <summary>
        /// lo_de_siempre is the per-operation step that sets the entity's change state. Any
        /// exception in here, including one from a null TipoDireccion, is logged and leaves
        /// resultado null.
        /// </summary>
        private ModificacionUI_V2 ExecuteClientesTiposDireccionOperation(Clientes_TiposDireccion_NoRef TipoDireccion, Action<Clientes_TiposDireccion> lo_de_siempre)
        {
            ModificacionUI_V2 resultado = null;
            try
            {
                var nvo = new Lansazo.DataAccess.Clientes_TiposDireccion();
                TipoDireccion.YoSoy(nvo);

                // Runs after YoSoy and before the save, so the state it sets is what
                // ClientesTiposDireccionesSaveChanges receives.
                lo_de_siempre(nvo);

                resultado = new Common().ClientesTiposDireccionesSaveChanges(nvo);
            }
            catch (Exception ex)
            {
                // This entry uses CrearDescripcion rather than the header format used by the
                // public methods.
                Utilidades.CrearLog(ex.CrearDescripcion());
            }
            return resultado;
        }
        public ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_CREATE(Clientes_TiposDireccion_NoRef TipoDireccion)
        {
            try
            {
                // Creation resets discr_TipoDireccion before marking the entity added; update and
                // delete only set the state.
                return this.ExecuteClientesTiposDireccionOperation(TipoDireccion, nvo => { nvo.Resetdiscr_TipoDireccion(); nvo.setStateAdded(); });
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
            }
            return null;
        }
        public ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_UPDATE(Clientes_TiposDireccion_NoRef TipoDireccion)
        {
            try
            {
                return this.ExecuteClientesTiposDireccionOperation(TipoDireccion, nvo => nvo.setStateModified());
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
            }
            return null;
        }
        public ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_DELETE(Clientes_TiposDireccion_NoRef TipoDireccion)
        {
            try
            {
                return this.ExecuteClientesTiposDireccionOperation(TipoDireccion, nvo => nvo.setStateDeleted());
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
            }
            return null;
        }
        public IEnumerable<Clientes_TiposDireccion_NoRef> ClientesTiposDireccionesFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                var ctx = new Common();
                // codigo and descripcion are passed through unchanged, and ToList materializes the
                // result inside the try.
                return ctx.ClientesTiposDireccionesFind(todos, codigo, descripcion).Select(b => b.NoRef()).ToList();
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
