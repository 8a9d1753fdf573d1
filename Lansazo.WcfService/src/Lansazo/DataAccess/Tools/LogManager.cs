using System;
using Lansazo.General;
using Lansazo.WcfService;

namespace Lansazo.DataAccess.Tools
{
    /// <summary>
    /// What Common.Automotores.SaveChanges reaches through LogManager when a save fails: the entry it writes to the
    /// service's log (LansazoLog), the exception's text, the client's error text and the reply code.
    /// </summary>
    public static class LogManager
    {
        /// <summary>
        /// The code of a save that an exception stopped. No table gives this name's value: it takes
        /// 106, the code the saves give then (ModificacionUI_V2.Resultados.ErrorGrave).
        /// </summary>
        public const int CONNECT_ERROR = 106;

        /// <summary>Writes an error entry to the service's log.</summary>
        public static void WriteLog(string mensaje)
        {
            LansazoLog.EscribirError(mensaje);
        }

        /// <summary>The exception in full (each message of its chain and the stack trace), its commas turned into pipes.</summary>
        public static string replaceCommaForPipe(Exception ex)
        {
            return LansazoLog.DescribeException(ex).Replace(",", "|");
        }

        /// <summary>The client's error text of a failed save (the innermost exception's message, as Common.GetExceptionMessage).</summary>
        public static string GetErrorRowFromMigration(Common common, Exception ex)
        {
            return common.GetExceptionMessage(ex);
        }
    }
}
