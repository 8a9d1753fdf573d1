using System;

namespace Lansazo.General
{
    /// <summary>The logger that Common reaches as Lansazo.General.Logger.Current.</summary>
    public class Logger : global::Logger
    {
        public static readonly Logger Current = new Logger();

        public void LogException(params object[] parts) => WriteEntry("ERROR", JoinParts(parts));
    }

    public class CommonLog : LansazoLog
    {
        public static void LogError(string message) => WriteEntry("ERROR", message);
        public static string Format(string clase, string claseReflejada, string texto) => JoinParts(clase, claseReflejada, texto);
    }

    /// <summary>
    /// Error reporting that the WinForms versions showed in a message box; the service has no
    /// screen, so the text goes to the log.
    /// </summary>
    public class Errors : LansazoLog
    {
        public static void MsgBox(string message) => WriteEntry("ERROR", message);
        public static string FormatErrorForMsgBox(Exception ex, string modulo, string detalle) => JoinParts(modulo, detalle, ex);
    }

    /// <summary>An error message with the name of the exception type it comes from.</summary>
    public class MensajeException : Exception
    {
        public string Tipo { get; private set; }

        public MensajeException(string message, string tipo, Exception innerException) : base(message, innerException)
        {
            Tipo = tipo;
        }
    }

    public static class GeneralFunction
    {
        public static string FullExceptionMessage(Exception ex) => LansazoLog.ChainMessages(ex);
    }

    public static class ExceptionManager
    {
        public static string GetExceptionMessage(Exception ex) => ex.GetBaseException().Message;
        public static string GetFullException(Exception ex) => LansazoLog.DescribeException(ex);
    }

    public static class LansazoGeneralExceptionExtensions
    {
        public static string FormatearExcepcion(this Exception ex) => LansazoLog.DescribeException(ex);
        public static string LogError(this Exception ex) => LansazoLog.DescribeException(ex);
    }
}

namespace Lansazo.Utilidades
{
    /// <summary>Log as Lansazo.Utilidades.Log, the name that some callers write out in full.</summary>
    public class Log : global::Log
    {
    }

    public static class HelperExceptions
    {
        public static string GetBaseException(Exception ex) => ex.GetBaseException().Message;
        public static string GetInnerException(Exception ex) => ex.InnerException != null ? Lansazo.General.LansazoLog.ChainMessages(ex.InnerException) : string.Empty;
    }
}

namespace Utilidades_Generales
{
    /// <summary>Log as Utilidades_Generales.Log, the name that some callers write out in full.</summary>
    public class Log : global::Log
    {
    }
}
