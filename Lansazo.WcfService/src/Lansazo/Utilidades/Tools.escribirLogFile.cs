using Lansazo.General;

namespace Lansazo.Utilidades
{
    public partial class Tools
    {
        /// <summary>
        /// Writes an error entry to the one log (LansazoLog, LansazoTextWriterOutput.log), under the name
        /// Common.InventariosFillsCombosAsync uses.
        /// </summary>
        public static void escribirLogFile(string message)
        {
            LansazoLog.EscribirError(message);
        }

        /// <summary>
        /// The text of a log entry as Common.InventariosFillsCombosAsync builds it: the error code, the exception's source, the place
        /// (a code of the calling method) and the message, joined as LansazoLog joins the parts of a message.
        /// </summary>
        public static string ExceptionMessage(string codigo, string origen, string lugar, string mensaje)
        {
            return LansazoLog.JoinParts(codigo, origen, lugar, mensaje);
        }
    }
}
