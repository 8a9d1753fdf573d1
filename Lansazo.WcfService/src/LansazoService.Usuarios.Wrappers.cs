/*
 * User and role operations, each creating its own Common and returning its value unchanged. None
 * of them checks arguments, so null strings, null or empty arrays and zero ids all reach Common as
 * sent. The try covers only the call to Common; whatever the returned object does later, while WCF
 * serializes the reply, runs outside it. On an exception the server logs the error text before the
 * fault is thrown. The fault reason is the exception message, so that message reaches the client.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Usuarios that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Usuarios> UsuariosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().UsuariosFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                // The logged text is built from the error string, while the fault detail holds the
                // message, error string, operation name and stack trace as separate values.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's bool as is. A failure raises a fault instead of returning false, so a
        /// client cannot mistake an error for a not-duplicated answer.
        /// </summary>
        public bool UsuarioDuplicado(string usud)
        {
            try
            {
                return new Common().UsuarioDuplicado(usud);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuarioDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The int comes straight from Common; on error the client gets a fault, not 0.
        /// </summary>
        public int UsuariosMaxima()
        {
            try
            {
                return new Common().UsuariosMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosMaxima", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same pattern as UsuariosMaxima, calling Common.UsuariosRolesMaxima.
        /// </summary>
        public int UsuariosRolesMaxima()
        {
            try
            {
                return new Common().UsuariosRolesMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosRolesMaxima", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Whatever Common removes for idUsuario is done before the bool is returned. This method
        /// adds no transaction of its own.
        /// </summary>
        public bool UsuariosRolesPerteneceDeleteAll(int idUsuario)
        {
            try
            {
                return new Common().UsuariosRolesPerteneceDeleteAll(idUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosRolesPerteneceDeleteAll", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Usuarios> UsuariosRolesFind(bool todos, string descripcion)
        {
            try
            {
                return new Common().UsuariosRolesFind(todos, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosRolesFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// roles arrives as one string and goes to Common untouched, together with idUsuario.
        /// </summary>
        public bool UsuariosRolesPerteneceUpdate(int idUsuario, string roles)
        {
            try
            {
                return new Common().UsuariosRolesPerteneceUpdate(idUsuario, roles);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosRolesPerteneceUpdate", exc.StackTrace), exc.Message);
            }
        }


        /// <summary>
        /// user and password pass straight to Common, and the int it returns goes back as is. An
        /// exception here becomes a fault whose reason is the exception message, like every other
        /// operation in this class.
        /// </summary>
        public int UsuarioAutenticar(string user, string password)
        {
            try
            {
                return new Common().UsuarioAutenticar(user, password);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuarioAutenticar", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// ids is handed over without a null or length check; for example, an empty array reaches
        /// Common as an empty array.
        /// </summary>
        public IEnumerable<Usuarios> UsuariosGet(int[] ids)
        {
            try
            {
                return new Common().UsuariosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Unlike UsuariosGet, the user ids arrive here as one string, which is passed to Common
        /// untouched.
        /// </summary>
        public List<UsuariosRolesPerteneceSelect_Result> UsuariosRolesPerteneceSelect(string idUsuarios)
        {
            try
            {
                return new Common().UsuariosRolesPerteneceSelect(idUsuarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosRolesPerteneceSelect", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idUsuario is a string here, not an int as in the role operations, and goes to Common
        /// unchanged.
        /// </summary>
        public bool UsuariosActualizarFacConIvaIncl(string idUsuario)
        {
            try
            {
                return new Common().UsuariosActualizarFacConIvaIncl(idUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosActualizarFacConIvaIncl", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// estado is passed as the only argument, and the sequence of ints comes back exactly as
        /// Common returns it.
        /// </summary>
        public IEnumerable<int> UsuariosFindFacConIvaIncl(bool estado)
        {
            try
            {
                return new Common().UsuariosFindFacConIvaIncl(estado);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosFindFacConIvaIncl", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns CombosUI items, unlike UsuariosFillsCombos, which returns EntidadBaseUI.
        /// </summary>
        public IEnumerable<CombosUI> UsuariosRolesGet()
        {
            try
            {
                return new Common().UsuariosRolesGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosRolesGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no arguments and returns Common's CombosUI sequence unchanged.
        /// </summary>
        public IEnumerable<CombosUI> UsuariosFillsCombosByActivo()
        {
            try
            {
                return new Common().UsuariosFillsCombosByActivo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosFillsCombosByActivo", exc.StackTrace), exc.Message);
            }
        }
    }
}
