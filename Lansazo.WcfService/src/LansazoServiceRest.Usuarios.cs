/*
 * Exposes user operations: duplicate checks, the highest user and role numbers, role membership
 * updates, authentication and user lookups. Each one calls a new Common and returns its result,
 * converting entities with NoRef() where lists are returned. On failure every method writes one
 * log entry through Utilidades.CrearLog and returns a fallback, which is false for bool results, 0
 * for int results and null for lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    using Utilidades = Lansazo.Utilidades.Utilidades; // CrearLog, Convert_ToString: the class, not the namespace Lansazo.Utilidades

    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Returns false both for a name Common does not report as a duplicate and after an
        /// exception.
        /// </summary>
        public bool UsuarioDuplicado(string usud)
        {
            try
            {
                return new Common().UsuarioDuplicado(usud);                
            }
            catch (Exception ex)
            {
                // The log entry is the text form of CrearHeader(false), then "[Falla: <exception
                // type>]", the message and the stack trace, each on its own line after CRLF. For
                // example, a FormatException shows up as "[Falla: FormatException]".
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return false;
            }
        }
        public int UsuariosMaxima()
        {
            try
            {
                return new Common().UsuariosMaxima();
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return 0;
            }
        }

        public int UsuariosRolesMaxima()
        {
            try
            {
                return new Common().UsuariosRolesMaxima();
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return 0;
            }
        }

        /// <summary>
        /// Removes the role links of idUsuario through Common. false can mean Common reported no
        /// success or that an exception was caught.
        /// </summary>
        public bool UsuariosRolesPerteneceDeleteAll(int idUsuario)
        {
            try
            {
                return new Common().UsuariosRolesPerteneceDeleteAll(idUsuario);
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return false;
            }
        }
        /// <summary>
        /// roles is passed to Common as the raw string, with no parsing here.
        /// </summary>
        public bool UsuariosRolesPerteneceUpdate(int idUsuario, string roles)
        {
            try
            {
                return new Common().UsuariosRolesPerteneceUpdate(idUsuario, roles);
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return false;
            }
        }

        /// <summary>
        /// Returns Common's integer result for the credentials, or 0 when an exception is caught.
        /// </summary>
        public int UsuarioAutenticar(string user, string password)
        {
            try
            {
                return new Common().UsuarioAutenticar(user, password);
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return 0;
            }
        }

        /// <summary>
        /// This method separates ids with '|', unlike the 't' and ',' formats used elsewhere in the
        /// service: "2|8" becomes {2, 8}. A null or empty string passes a null array.
        /// </summary>
        public IEnumerable<Usuarios_NoRef> UsuariosGet(string ids)
        {
            try
            {
                var ctx = new Common();

                int[] iDs = null;
                if (!string.IsNullOrEmpty(ids))
                {
                    iDs = ids.Split('|').Select(x => int.Parse(x)).ToArray();
                }

                // Each user is converted with NoRef() and the list is materialized inside the try,
                // so conversion errors are logged here.
                return ctx.UsuariosGet(iDs).Select(b => b.NoRef()).ToList();
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }
        }
        public IEnumerable<Usuarios_NoRef> UsuariosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                var ctx = new Common();
                return ctx.UsuariosFind(todos, codigo, descripcion).Select(b => b.NoRef()).ToList();
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }

        }
        public IEnumerable<Usuarios_NoRef> UsuariosRolesFind(bool todos, string descripcion)
        {
            try
            {
                return new Common().UsuariosRolesFind(todos, descripcion).Select(b => b.NoRef()).ToList();
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }
        }
    }
}
