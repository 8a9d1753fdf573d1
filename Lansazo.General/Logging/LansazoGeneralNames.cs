/*
 * Gives the error-reporting names that callers use and forwards most of their calls to LansazoLog.
 * Writers call WriteEntry with a level, which is "ERROR" unless "INFO" or a caller's level is
 * given. Text helpers build messages with JoinParts (parts joined by " | "), ChainMessages
 * (messages joined by " --> ") or DescribeException (types, messages and stack traces). Some
 * members pass to global::Log.GetMessage or ExceptionManager.HandleExpception instead, and a few
 * return exception properties or plain concatenations. The only shared state is the static
 * instances; LansazoLog sets up its file writer on the first write.
 */
using System;

namespace Lansazo.General
{
    /// <summary>The logger that Common reaches as Lansazo.General.Logger.Current.</summary>
    public class Logger : global::Logger
    {
        /// <summary>
        /// One shared instance, for callers that reach this logger through Current.
        /// </summary>
        public static readonly Logger Current = new Logger();

        /// <summary>
        /// Null or empty parts are dropped, and an exception part becomes its full description with
        /// types and stack traces.
        /// </summary>
        public void LogException(params object[] parts) => WriteEntry("ERROR", JoinParts(parts));
    }

    public class CommonLog : LansazoLog
    {
        public static void LogError(string message) => WriteEntry("ERROR", message);
        /// <summary>
        /// Returns the text and writes nothing; empty parts are skipped, so Format("A", "", "x")
        /// gives "A | x".
        /// </summary>
        public static string Format(string clase, string claseReflejada, string texto) => JoinParts(clase, claseReflejada, texto);
    }

    /// <summary>
    /// Error reporting that the WinForms versions showed in a message box; the service has no
    /// screen, so the text goes to the log.
    /// </summary>
    public class Errors : LansazoLog
    {
        public static void MsgBox(string message) => WriteEntry("ERROR", message);
        /// <summary>
        /// Returns the text without writing it: module, then detail, then the exception's full
        /// description.
        /// </summary>
        public static string FormatErrorForMsgBox(Exception ex, string modulo, string detalle) => JoinParts(modulo, detalle, ex);
    }

    /// <summary>An error message with the name of the exception type it comes from.</summary>
    public class MensajeException : Exception
    {
        /// <summary>
        /// Tipo is set only by the constructor.
        /// </summary>
        public string Tipo { get; private set; }

        public MensajeException(string message, string tipo, Exception innerException) : base(message, innerException)
        {
            Tipo = tipo;
        }
    }

    public static class GeneralFunction
    {
        /// <summary>
        /// Only messages, outermost first, with no type names or stack traces: an outer "A" with
        /// inner "B" gives "A --&gt; B".
        /// </summary>
        public static string FullExceptionMessage(Exception ex) => LansazoLog.ChainMessages(ex);
    }

    public static class ExceptionEX
    {
        public static string GetInnerMessage(object origen, Exception ex) => global::Log.GetMessage(ex);
    }

    public class EventLogger : LansazoLog
    {
        /// <summary>
        /// This one-argument overload calls the inherited two-argument WriteEntry, so it does not
        /// call itself.
        /// </summary>
        public static void WriteEntry(string message) => WriteEntry("ERROR", message);
    }

    /// <summary>Kinds of entry that Log.EscribirArchivo writes.</summary>
    public enum eventos { ERRORES }

    public class ZGeneral : LansazoLog
    {
        /// <summary>
        /// The parts are written in the order origen, tipo, mensaje, stackTrace, not in parameter
        /// order, and empty ones are dropped.
        /// </summary>
        public static void AddLog(string tipo, string mensaje, string origen, string stackTrace) => WriteEntry("ERROR", JoinParts(origen, tipo, mensaje, stackTrace));
    }

    public class LogFile : LansazoLog
    {
        public static void EscribirMensaje(string message) => WriteEntry("ERROR", message);
        /// <summary>
        /// The only member in this group that writes at INFO rather than ERROR.
        /// </summary>
        public static void Info(string message) => WriteEntry("INFO", message);
    }

    public class LogSystem : LansazoLog
    {
        /// <summary>
        /// The string[] passes as the params object[] by array covariance, so each string is joined
        /// as its own part rather than the array counting as one part.
        /// </summary>
        public static void AddLogDAL(params string[] parts) => WriteEntry("ERROR", JoinParts(parts));
    }

    public class Fill : LansazoLog
    {
        public static void AppendtoLogFile(string message) => WriteEntry("ERROR", message);
    }

    public class Mensajeria : LansazoLog
    {
        /// <summary>
        /// The parts are written in the order origen, metodo, mensaje, interno.
        /// </summary>
        public static void GrabarLog(string origen, string mensaje, string metodo, string interno) => WriteEntry("ERROR", JoinParts(origen, metodo, mensaje, interno));
    }

    public static class MensajeriaUtility
    {
        public static string Extraer_Message(Exception ex) => ex.Message;
        /// <summary>
        /// The outer message is left out: "A" with inner "B" with inner "C" gives "B --&gt; C", and
        /// an exception with no inner one gives an empty string.
        /// </summary>
        public static string Extraer_InnerException(Exception ex) => ex.InnerException != null ? LansazoLog.ChainMessages(ex.InnerException) : string.Empty;
    }

    public static class ExceptionTextBuilder
    {
        /// <summary>
        /// Full description, including the stack traces of the innermost and outer exceptions.
        /// </summary>
        public static string ExceptionText(Exception ex) => LansazoLog.DescribeException(ex);
    }

    public static class CommonGeneral
    {
        public static string GetDatail(Exception ex) => LansazoLog.DescribeException(ex);
    }

    /// <summary>Handling of a failed save: logged, and its innermost message given back for the reply.</summary>
    public static class CatchClass
    {
        /// <summary>
        /// The entry is written before the message is returned, so the failure is logged even when
        /// the caller drops the reply.
        /// </summary>
        public static string ExMessage(Exception ex, string clase, string metodo)
        {
            // With clase "Cuentas" and metodo "Save", the entry reads "Cuentas.Save | " followed
            // by the full description of ex.
            LansazoLog.WriteEntry("ERROR", LansazoLog.JoinParts(clase + "." + metodo, ex));
            return global::Log.GetMessage(ex);
        }
    }

    public class NLogLogger
    {
        public static readonly NLogLogger _MyLogger = new NLogLogger();

        public void Error(string message) => LansazoLog.WriteEntry("ERROR", message);
    }

    public class AppLogger
    {
        public enum DestOutput { Event }
        public enum TypeMessage { Error }

        public static readonly AppLogger Singleton = new AppLogger();

        /// <summary>
        /// The level is the enum name in upper case, so TypeMessage.Error gives "ERROR". The parts
        /// are joined first and then joined after origen, so origen "X" with parts ("a", "", "b")
        /// gives "X | a | b".
        /// </summary>
        public void AddLog(string origen, DestOutput destino, TypeMessage tipo, params string[] parts) => LansazoLog.WriteEntry(tipo.ToString().ToUpperInvariant(), LansazoLog.JoinParts(origen, LansazoLog.JoinParts(parts)));
    }

    /// <summary>Log4Net.Error.Add(...): the entries of one level.</summary>
    public static class Log4Net
    {
        /// <summary>
        /// Add on this instance writes entries at the "ERROR" level.
        /// </summary>
        public static readonly Nivel Error = new Nivel("ERROR");

        public class Nivel
        {
            private readonly string nombre;
            public Nivel(string nombre) { this.nombre = nombre; }
            /// <summary>
            /// The name passed to the constructor is written as the entry's level.
            /// </summary>
            public void Add(params object[] parts) => LansazoLog.WriteEntry(nombre, LansazoLog.JoinParts(parts));
        }
    }

    /// <summary>GW.Instance.EscribirEnLogElError(origen).Escribir(new DetallesError(...)).</summary>
    public class GW
    {
        public static readonly GW Instance = new GW();

        /// <summary>
        /// Each call returns a new Escritor that holds the given origen.
        /// </summary>
        public Escritor EscribirEnLogElError(string origen) => new Escritor(origen);

        public class Escritor
        {
            private readonly string origen;
            public Escritor(string origen) { this.origen = origen; }
            /// <summary>
            /// The level comes from detalles.Nivel, and the text is written in the order origen,
            /// Categoria, Mensaje, Interno.
            /// </summary>
            public void Escribir(DetallesError detalles) => LansazoLog.WriteEntry(detalles.Nivel, LansazoLog.JoinParts(origen, detalles.Categoria, detalles.Mensaje, detalles.Interno));
        }
    }

    public class DetallesError
    {
        public string Nivel { get; private set; }
        public string Mensaje { get; private set; }
        public string Categoria { get; private set; }
        public string Interno { get; private set; }

        /// <summary>
        /// The constructor takes mensaje before categoria, but Escritor writes Categoria first.
        /// </summary>
        public DetallesError(string nivel, string mensaje, string categoria, string interno)
        {
            Nivel = nivel;
            Mensaje = mensaje;
            Categoria = categoria;
            Interno = interno;
        }
    }

    public static class GestionDeError
    {
        /// <summary>
        /// The same level text that the writers in this file use.
        /// </summary>
        public const string Error = "ERROR";
        public static string SolicitarError(Exception ex) => global::Log.GetMessage(ex);
        public static string MensajeInterno(Exception ex) => LansazoLog.DescribeException(ex);
    }

    public class LogGen : LansazoLog
    {
        public static void LogError(string message) => WriteEntry("ERROR", message);
    }

    public class LogTMS : LansazoLog
    {
        public static void Escribe(string message) => WriteEntry("ERROR", message);
    }

    public class UtilidadArchivos : LansazoLog
    {
        public static void EscribirLog(string message) => WriteEntry("ERROR", message);
    }

    public class BLUtilidades : LansazoLog
    {
        public static void Error(string message) => WriteEntry("ERROR", message);
    }

    public static class LogUtilities
    {
        /// <summary>
        /// Only the outermost type's name is included: an InvalidOperationException "A" with inner
        /// "B" and separator " - " gives "System.InvalidOperationException - A --&gt; B".
        /// </summary>
        public static string Excepcion(Exception ex, string separador) => ex.GetType().FullName + separador + LansazoLog.ChainMessages(ex);
    }

    public static class LansazoUtilidades
    {
        public static string ObtenerMensajeErrorDetalle(Exception ex) => LansazoLog.ChainMessages(ex);
    }

    /// <summary>The faults that the SOAP wrappers raise in place of throwing: each one goes to the log.</summary>
    public static class ExceptionList
    {
        /// <summary>
        /// The entry text is whatever the fault detail's ToString returns.
        /// </summary>
        public static void AddException(System.ServiceModel.FaultException<global::LansazoException> fault) => LansazoLog.WriteEntry("ERROR", fault.Detail.ToString());
        public static string GetDetailedMessage(Exception ex) => LansazoLog.ChainMessages(ex);
        public static string GetStack(Exception ex) => ex.StackTrace;
    }

    public static class LansazoGeneralExceptionExtensions
    {
        public static string GetMensaje(this Exception ex) => global::Log.GetMessage(ex);
        public static string GetTrace(this Exception ex) => ex.StackTrace;
        public static string FormatearExcepcion(this Exception ex) => LansazoLog.DescribeException(ex);
        /// <summary>
        /// Returns the full description only, like FormatearExcepcion; nothing is written to the
        /// log.
        /// </summary>
        public static string LogError(this Exception ex) => LansazoLog.DescribeException(ex);
    }
}

namespace Lansazo.General.Logging
{
    using Lansazo.General;

    public class Vtilidades : LansazoLog
    {
        public static void WriteFileError(string message) => WriteEntry("ERROR", message);
    }

    public static class Vstr
    {
        /// <summary>
        /// Joins the parts with no separator, so ("a", "b") gives "ab"; string.Concat treats null
        /// elements as empty.
        /// </summary>
        public static string StringBuild(params string[] parts) => string.Concat(parts);
    }

    public static class LoggingExceptionExtensions
    {
        public static string GetStackTrace(this Exception ex) => ex.StackTrace;
    }
}

namespace Lansazo.Utilidades
{
    /// <summary>Log as Lansazo.Utilidades.Log, the name that some callers write out in full.</summary>
    public class Log : global::Log
    {
    }

    /// <summary>Handling of a failed operation, as ExceptionManager.HandleExpception.</summary>
    public static class ManejadorErrores
    {
        public static string ReturnLastErrorView(object origen, Exception ex) => global::ExceptionManager.HandleExpception(origen, ex);

        public static class Helper
        {
            /// <summary>
            /// Returns the innermost exception of the chain, so the chain A -&gt; B -&gt; C returns
            /// C.
            /// </summary>
            public static Exception GetInnerException(Exception ex) => ex.GetBaseException();
        }
    }

    public static class HelperExceptions
    {
        public static string GetBaseException(Exception ex) => global::Log.GetMessage(ex);
        /// <summary>
        /// Same result as MensajeriaUtility.Extraer_InnerException.
        /// </summary>
        public static string GetInnerException(Exception ex) => ex.InnerException != null ? Lansazo.General.LansazoLog.ChainMessages(ex.InnerException) : string.Empty;
    }
}

namespace LansazoErrorServices
{
    using Lansazo.General;

    /// <summary>Handling of a failed operation: logged, and its innermost message given back for the reply.</summary>
    public static class CommonService
    {
        public static string ProcesaExcepcion(object origen, Exception ex) => global::ExceptionManager.HandleExpception(origen, ex);
    }
}

namespace Utilidades_Generales
{
    /// <summary>Log as Utilidades_Generales.Log, the name that some callers write out in full.</summary>
    public class Log : global::Log
    {
    }
}
