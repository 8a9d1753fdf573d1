/*
 * Handles user create, update and delete. All three go through one helper that builds a new
 * Usuarios entity, passes it to YoSoy on the incoming object, applies the caller's state step, and
 * saves through Common. Any failure is logged and returned as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    using Utilidades = Lansazo.Utilidades.Utilidades; // CrearLog, Convert_ToString: the class, not the namespace Lansazo.Utilidades
    public partial class LansazoServiceRest : IZSR_Usuarios
    {
        #region Usuarios

        /// <summary>
        /// lo_de_siempre carries the per-operation change state. Exceptions in here, including one
        /// from a null usua, are logged with CrearDescripcion and leave resultado null.
        /// </summary>
        private ModificacionUI_V2 ExecuteUsuariosOperation(Usuarios_NoRef usua, Action<Usuarios> lo_de_siempre)
        {
            ModificacionUI_V2 resultado = null;
            try
            {
                var nvo = new Lansazo.DataAccess.Usuarios();
                usua.YoSoy(nvo);

                // Runs after YoSoy and before UsuariosSaveChanges, so the save sees the state it
                // sets.
                lo_de_siempre(nvo);

                resultado = new Common().UsuariosSaveChanges(nvo);                
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(ex.CrearDescripcion());
            }
            return resultado;
        }
        public ModificacionUI_V2 UsuariosSaveChanges_CREATE(Usuarios_NoRef usua)
        {
            try
            {
                // Unlike the address-type and PUC creates, user creation resets nothing before
                // marking the entity added.
                return this.ExecuteUsuariosOperation(usua, nvo => nvo.setStateAdded());
            }
            catch (Exception ex)
            {
                // Logs the CrearHeader(false) header followed by the exception type, message and
                // stack trace.
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
            }
            return null;
        }
        public ModificacionUI_V2 UsuariosSaveChanges_UPDATE(Usuarios_NoRef usua)
        {
            try
            {
                return this.ExecuteUsuariosOperation(usua, nvo => nvo.setStateModified());
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
            }
            return null;
        }
        public ModificacionUI_V2 UsuariosSaveChanges_DELETE(Usuarios_NoRef usua)
        {
            try
            {
                return this.ExecuteUsuariosOperation(usua, nvo => nvo.setStateDeleted());
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
            }
            return null;
        }
        #endregion
        #region UsuariosMaxima
        #endregion
        #region UsuariosRolesMaxima
        #endregion  
        #region UsuariosRoles_Pertenece
        #endregion
    }
}
