using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.Nomina.Cargos, 121, 123, 128, 134, 136, 170, 179 and 180 call on Common: further
    /// names of the validation switch (Common.Saving.cs),
    /// of the error text (SQLMensajeError) and of the log (LansazoLog).
    /// </summary>
    public partial class Common
    {
        /// <summary>The checks of a position before it is saved (ValidateCargo, Common.Cargos.cs), under the name Common.Nomina.Cargos uses.</summary>
        internal ModificacionUI_V2 NominaCargosValidar(Nomina_Cargos cargo) => ValidateCargo(cargo);

        /// <summary>Common.Tickets.Estados.cs: the service log, as that file writes to it.</summary>
        private static readonly ServiceLogger _logService = new ServiceLogger();
    }

    /// <summary>Common.PermisosAlertas.cs: the service log (LansazoLog), under the name that file writes to.</summary>
    public sealed class Log_Error
    {
        public static readonly Log_Error Instance = new Log_Error();

        public void Error(string mensaje) => LansazoLog.WriteEntry("ERROR", mensaje);
    }

    /// <summary>Common.PermisosAlertas.cs: the headers of its log lines, the ones XtraLog writes (LogTexts).</summary>
    public static class Av_Log_Error
    {
        public const string S_catch = LogTexts.ErrorHeader;
        public const string S_m = LogTexts.TraceHeader;
    }

    /// <summary>Common.PermisosAlertas.cs: the client's error text (as Common's SQLMensajeError), under the name that file uses.</summary>
    public static class Mod
    {
        public static string ErrorMessageFormat(Common origen, Exception ex) => Log.GetMessage(ex);
    }

    public partial class General
    {
        /// <summary>
        /// The user in the system (Common.Tickets.Estados refuses to change or delete a ticket state that another
        /// user created or modified): the current user, as Common.UsuarioEnSistema gives it.
        /// </summary>
        public static string UsuarioSistema => Common.UsuarioActual;
    }
}
