using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common's files call on Common.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Common.ParametrosRecursos.MenuObj.cs: the command each menu read runs first on its views connection, the one the
        /// other view reads run (SessionSetupCommand: reads do not wait on saves in progress).
        /// </summary>
        internal const string MenuUserSelectCommand = SessionSetupCommand;
    }

    /// <summary>Common.GetMediosXML.Formatos1007V9a1056.cs: an exception of a save kept in its reply instead of being thrown.</summary>
    public static class ExceptionHandled
    {
        /// <summary>
        /// Logs the exception with the class it came from (the service log, LansazoLog) and marks the
        /// reply failed with the exception's messages.
        /// </summary>
        public static void AddExceptionToMessage(EntidadBaseUI mensaje, string origen, Exception ex)
        {
            Log.Error(origen, ex);
            mensaje.ResultadoEsError(Log.GetAllMessages(ex));
        }
    }

    public static partial class ContextManager
    {
        /// <summary>Common.Nomina.BasesItems.cs: a new context on the views of the main database; the caller disposes it.</summary>
        public static MainEntitiesViews GetViewContext()
        {
            return UtilDAL.GetMainEntitiesViews();
        }
    }

    public static partial class Messages
    {
        /// <summary>Common.Nomina.BasesItems.cs: the command a view read runs first on its connection (Common.SessionSetupCommand: reads do not wait on saves in progress).</summary>
        public const string ViewSessionCommand = Common.SessionSetupCommand;
    }
}

namespace Lansazo.Utilidades
{
    public static partial class Utilidad
    {
        /// <summary>Values the service starts from (Common.StartAllLansazoServices.cs).</summary>
        public static class ValoresIniciales
        {
            /// <summary>
            /// The machine whose stopped Lansazo services StartAllLansazoServices starts: appSettings key
            /// "Servicios", the local machine (".") when not set.
            /// </summary>
            public static string Servicios
            {
                get { return System.Configuration.ConfigurationManager.AppSettings["Servicios"] ?? "."; }
            }
        }
    }
}
