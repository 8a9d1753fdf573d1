using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Members of Common that its files use and no file of Common declares.
    public partial class Common
    {
        /// <summary>
        /// The separator that pick-list descriptions put between a code and its name ("A1" + pnk + "Tornillo"),
        /// the same " - " that the pick lists spelled out in full use (SucursalesFillCombo: CodSucursal + " - " + NomSucursal).
        /// </summary>
        internal readonly string pnk = " - ";

        /// <summary>A new MainEntities context (ContextFactory); the caller disposes it.</summary>
        internal MainEntities GetMainEntities()
        {
            return ContextFactory.CreateContext();
        }

        /// <summary>
        /// A result that tells the caller why nothing was saved (Common.UsuariosCorreosPlantillas.cs: Warning(100, "No se pudo modificar ...")):
        /// the code in DatoNumerico, the text in DatoTexto, as the validations beside it build theirs.
        /// </summary>
        internal ModificacionUI_V2 Warning(int codigo, string texto)
        {
            ModificacionUI_V2 resultado = new ModificacionUI_V2();
            resultado.DatoNumerico = codigo;
            resultado.DatoTexto = texto;
            return resultado;
        }

        /// <summary>
        /// The full name (type and method) of the method in which the exception was thrown, or an
        /// empty string when the exception does not tell it (Common.UsuariosCorreosPlantillas.cs then uses the stack trace).
        /// </summary>
        internal string MyFullName(Exception ex)
        {
            System.Reflection.MethodBase metodo = ex == null ? null : ex.TargetSite;
            if (metodo == null)
                return string.Empty;
            return metodo.DeclaringType == null ? metodo.Name : metodo.DeclaringType.FullName + "." + metodo.Name;
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.CuentasTiposPuc.ClientesTiposDireccion uses.</summary>
        private string ErrorEnExcepcion(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.CentroCostos.SaveChanges uses.</summary>
        private string ValidateException(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.Inventarios.Bodegas uses.</summary>
        private string FillError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.Clientes.TiposResFiscalSelect uses.</summary>
        private string MensajeFinalDelUsuario(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.Inventarios.BalanzasTramas uses.</summary>
        private string GetValidExceptionForClient(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.ProductosFind.Imagenes uses.</summary>
        private string WebExceptionMensaje(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.Tickets.Agrupaciones uses.</summary>
        private string handleExceptionSave(Exception ex)
        {
            return SQLMensajeError(ex);
        }
    }
}

namespace Lansazo.WcfService
{
    /// <summary>Helpers that Common.EncabezadosPagoDet.Agrupacion.cs calls on strings and on its context.</summary>
    public static class TextAndContextExtensions
    {
        /// <summary>The text as a whole number, the same reading as <see cref="CommonTextExtensions.aInt"/> (0 when it is no number).</summary>
        public static int ToIntX(this string text)
        {
            return text.aInt();
        }

        /// <summary>
        /// Writes a failed save of the context to the service log (the caller's class and the whole exception)
        /// and gives back the innermost message, the text the client is shown.
        /// </summary>
        public static string LogError(this MainEntities context, object origen, Exception ex)
        {
            Log.Error("[" + (origen == null ? "Common" : origen.GetType().Name) + "]", Lansazo.General.LansazoLog.DescribeException(ex));
            return Log.GetMessage(ex);
        }
    }
}
