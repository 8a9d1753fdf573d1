using System;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.Inventarios.Bodegas to Common.InventariosListas call.
    /// The error texts forward to the ones the other Common helpers wrote (SQLMensajeError, Log);
    /// the switches forward to ValidarDatos (Common.Saving.cs).
    /// </summary>
    public partial class Common
    {
        /// <summary>Common.ClientesZona1.cs: the reply of a save, its code and its message.</summary>
        private static ModificacionUI_V2 KP_Modificacion(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>Common.ClientesZona2.cs: the reply of a save, its code and its message.</summary>
        private static ModificacionUI_V2 RespuestaModificacion(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.ClientesZona1 uses.</summary>
        private static string KP_GetExceptionMsgSQLDetail(Common common, Exception ex)
        {
            return common.SQLMensajeError(ex);
        }

        /// <summary>Common.Clientes.DireccionesCupos.cs: what stands between the exception's type and its message in a trace line.</summary>
        public const string Separacion = " | ";

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.ClientesContactosSaveChanges uses.</summary>
        private string LogExceptionLauncher(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.Clientes.DireccionesCupos uses.</summary>
        private string MensajeError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Common.Clientes.DireccionesCupos.cs: the client's addresses, ClientesDireccionesFind (Common.ClientesContactosSaveChanges.cs) under the name Common.Clientes.DireccionesCupos uses.</summary>
        public System.Collections.Generic.IEnumerable<VClientesDir_Det> ClientesDirFind(bool todos, string codigo, int[] clitipos)
        {
            return ClientesDireccionesFind(todos, codigo, clitipos);
        }

        /// <summary>
        /// Common.ClientesContactosSaveChanges.cs: the checks a contact passes before it is saved, in the form of the validations
        /// beside it (ValidateInvCupo, ClientesDirValidate): the first failure is returned with its code.
        /// A contact belongs to a client (102) and has a name (103); a deletion is not checked.
        /// </summary>
        public ModificacionUI_V2 ClientesContactosValidar(Clientes_Contactos contacto)
        {
            var resultado = new ModificacionUI_V2();
            resultado.codigo = 0;
            resultado.mensaje = "";

            if (contacto.ChangeTracker.State == EntityStateLocal.Deleted)
                return resultado;

            // A contact saved with a new client has no IdCliente yet; the client travels with it.
            if (contacto.IdCliente == 0 && contacto.Clientes == null)
            {
                resultado.codigo = 102;
                resultado.mensaje = "Por favor, seleccione un Cliente";
                return resultado;
            }

            if (string.IsNullOrWhiteSpace(contacto.Nombres))
            {
                resultado.codigo = 103;
                resultado.mensaje = "Por favor, indique el nombre del contacto";
                return resultado;
            }

            return resultado;
        }

        /// <summary>Common.ClientesZona2.cs: whether any client is assigned to the route (Clientes.IdZona2), so that it may not be deleted.</summary>
        public bool ClientesPorRuta(int idZona2)
        {
            using (var context = new MainEntities())
            {
                return context.Clientes.AsNoTracking().Any(c => c.IdZona2 == idZona2);
            }
        }
    }

    /// <summary>Replies that the portal's saves give the user (Common.CuentasTiposPuc.ClientesTiposDireccion.cs).</summary>
    public static class MensajesUsuarioPortal
    {
        /// <summary>The reply when a save writes no row: the same text as <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        public const string DatosNoModificados = Common.NoSeHanRealizadoCambios;
    }
}

namespace Lansazo.WcfService
{
    /// <summary>Conversions that Common's files call on values.</summary>
    public static class ValueExtensions
    {
        /// <summary>The number, or 0 when there is none (Common.Clientes.EmpleadosBancos.cs: the most days past due of no document is 0).</summary>
        public static int ToI(this int? value)
        {
            return value ?? 0;
        }

        /// <summary>
        /// Common.Clientes.DireccionesCupos.cs: whether an address's note is acceptable, as its message says: at least 8
        /// characters and no special characters (only letters, digits and blanks).
        /// </summary>
        public static bool Esobservacionvalida(this string texto)
        {
            return texto != null && texto.Length >= 8 && texto.All(c => char.IsLetterOrDigit(c) || char.IsWhiteSpace(c));
        }
    }
}

namespace Lansazo.WcfService
{
    /// <summary>Result codes of the Common saves (Common.ClientesZona1.cs).</summary>
    public static class EnumCodesWs
    {
        public enum Modificacion
        {
            /// <summary>The record's key is already taken: the code the other Common validations give a duplicate (104).</summary>
            UIErrDuplicate = 104
        }
    }

    /// <summary>Common.ClientesZona2.cs: the errors of the web UI's saves, written to the service's log.</summary>
    public class AuditoriaTexto : LansazoLog
    {
        public static void ErroresWebUI(string mensaje) => WriteEntry("ERROR", mensaje);
    }

    /// <summary>Common.ClientesZona2.cs: the texts of an exception.</summary>
    public static partial class Util
    {
        /// <summary>The messages of the exception and of each inner exception, outermost first.</summary>
        public static string ObtenerMensajesPila(Exception ex) => LansazoLog.ChainMessages(ex);

        /// <summary>The text the client is shown: the innermost message (as Log.GetMessage).</summary>
        public static string ProcesarMensaje(object origen, Exception ex) => Log.GetMessage(ex);
    }

    /// <summary>Common.ClientesContactosSaveChanges.cs: the service's log, under the name Common.ClientesContactosSaveChanges writes to.</summary>
    public partial class Services : LansazoLog
    {
        public static void AddLog(string mensaje) => WriteEntry("ERROR", mensaje);
    }

    /// <summary>Common.Clientes.DireccionesCupos.cs: the replies of the saves of client addresses and quotas.</summary>
    public static partial class Mapper
    {
        /// <summary>The key of the saved address, the id the reply hands back.</summary>
        public static int MapObjectToEnti_V2(Clientes_Direcciones direccion) => direccion.IdClienteDir;

        /// <summary>The key of the saved quota, the id the reply hands back.</summary>
        public static int MapObjectToEnti_V2(Clientes_Inventarios_Cupos cupo) => cupo.IdInvCupos;

        /// <summary>The reply of a save, its code and its message.</summary>
        public static ModificacionUI_V2 CrearModificacionUI_V2(int codigo, string mensaje) => new ModificacionUI_V2(codigo, mensaje);
    }

    /// <summary>Texts of the replies (Common.Clientes.DireccionesCupos.cs).</summary>
    public static partial class Messages
    {
        /// <summary>The reply when a save did not go through.</summary>
        public const string GenericError = "No se pudieron guardar los cambios";
    }

    /// <summary>Common.ClientesZona2.cs: text checks.</summary>
    public static partial class Utilitario
    {
        /// <summary>Whether the text is null or empty.</summary>
        public static bool CadenaNula(string texto) => string.IsNullOrEmpty(texto);
    }
}

namespace Lansazo.WcfService
{
    /// <summary>Common.Inventarios.Bodegas.cs: the exception's detail for the log and, when no message is left, for the reply.</summary>
    public static class Excepcion
    {
        /// <summary>Where the exception comes from: every message of its chain and the stack trace (LansazoLog.DescribeException).</summary>
        public static string Source(Exception ex) => LansazoLog.DescribeException(ex);
    }
}
