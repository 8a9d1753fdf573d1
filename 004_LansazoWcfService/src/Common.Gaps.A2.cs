using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that the files of Common A2 (Common.32 to Common.70) call on Common and that no file
    /// held. Error texts forward to SQLMensajeError (Common.Gaps.B), logging to the one facility
    /// (Lansazo.General.LansazoLog through Log).
    /// </summary>
    public partial class Common
    {
        /// <summary>Common.40.cs: the result of a save that failed, with its code and text.</summary>
        internal ModificacionUI_V2 ModificacionesUI(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>Common.37.cs: the result of a save that failed, with its code and text.</summary>
        internal static ModificacionUI_V2 ModificacionUI_V2_Error(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }

        /// <summary>Common.40.cs: writes an error line to the service's log.</summary>
        internal void LogError(string mensaje)
        {
            Log.Error(mensaje);
        }

        /// <summary>Same as SQLMensajeError (Common.Gaps.B): the client's error text, under the name Common.36 uses.</summary>
        internal string ServidorCS(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as SQLMensajeError (Common.Gaps.B): the client's error text, under the name Common.37 uses.</summary>
        internal string ValidarDatosExceptionError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Common.36.cs: the tracked state (added, modified, deleted ...) of a self-tracking entity.</summary>
        internal static EntityStateLocal GetObjEntityState(IObjectWithEstate entidad)
        {
            return entidad.ChangeTracker.State;
        }

        /// <summary>
        /// Common.64.cs: the error a service procedure reported, as the client is shown it: its code
        /// (when it gave one), its message and the description that goes with that message.
        /// </summary>
        internal static string GetErrorRetornoDescripcionServicio(int? codigo, string mensaje, string descripcion)
        {
            string texto = codigo.HasValue ? "[" + codigo.Value + "] " : string.Empty;
            if (!string.IsNullOrEmpty(mensaje))
                texto += mensaje + ": ";
            return texto + descripcion;
        }
    }

    /// <summary>Helpers that the files of Common A2 call on values and that no file held.</summary>
    public static class CommonGapsA2Extensions
    {
        /// <summary>Common.36.cs: <c>105.ModificarMsg("...")</c>, the result of a save with this code and text.</summary>
        public static ModificacionUI_V2 ModificarMsg(this int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }
    }
}
