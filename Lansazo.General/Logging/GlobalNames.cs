/*
 * Collects the many class and method names through which the service's code writes to the shared
 * log. Each one reduces its arguments to a level and one text and hands them to
 * LansazoLog.WriteEntry. Most write at a fixed ERROR level. EscribirSQL, WriteLine, WriteLog,
 * Save, EscribirLog, EscribirArchivo and LogWriter take the level from the caller. Several members
 * only build text from an exception and write nothing. LogUsuario and LogMessages read the headers
 * of the current WCF message. In each entry the parts follow the order the method gives them,
 * which can differ from the order of its parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Lansazo.General;

// The names under which the service's files call the logging facility (LansazoLog). They stand in
// the global namespace, as the callers that write global::ErrorLogger and global::LogMessageBuilder
// show, so that every caller finds them whatever its using lines (many name only Lansazo.DataAccess).
// Each one derives from LansazoLog or forwards to it in one line.

/// <summary>Log under its many method names.</summary>
public class Log : LansazoLog
{
    /// <summary>
    /// Excepcion joins these labels with no separator, so the spaces inside them are what keep the
    /// words apart: Excepcion(ExcepcionDesc, "timeout", MetodoStr, "Guardar") writes "Excepción:
    /// timeout Método: Guardar".
    /// </summary>
    public const string ExcepcionDesc = "Excepción: ";
    public const string MetodoStr = " Método: ";

    /// <summary>
    /// EscribirLog uses the member name, upper-cased, as the level, so Error becomes "ERROR".
    /// </summary>
    public enum TipoMensaje { Error }

    public static void Error(params object[] parts) => WriteEntry("ERROR", JoinParts(parts));
    public static void ErrorFormat(string format, params object[] args) => WriteEntry("ERROR", Format(format, args));
    public static void LogError(params object[] parts) => WriteEntry("ERROR", JoinParts(parts));
    public static void Fatal(string message) => WriteEntry("FATAL", message);
    public static void Warn(string message) => WriteEntry("WARN", message);
    public static void Debug(string message) => WriteEntry("DEBUG", message);
    public static void InfoFormat(string format, params object[] args) => WriteEntry("INFO", Format(format, args));
    /// <summary>
    /// Write, Escribir, Insertar, guardarLog and WriteErrorLog all write at ERROR, whatever their
    /// names suggest.
    /// </summary>
    public static void Write(string message) => WriteEntry("ERROR", message);
    public static void Escribir(string message) => WriteEntry("ERROR", message);
    public static void Insertar(string message) => WriteEntry("ERROR", message);
    public static void guardarLog(string message) => WriteEntry("ERROR", message);
    public static void WriteErrorLog(string message) => WriteEntry("ERROR", message);
    /// <summary>
    /// The level is passed exactly as given, with no upper-casing, and the code goes first:
    /// EscribirSQL(50, "WARN", "x") writes "50 x" at WARN.
    /// </summary>
    public static void EscribirSQL(int codigo, string nivel, string message) => WriteEntry(nivel, codigo + " " + message);
    public static void WriteLine(string nivel, string format, params object[] args) => WriteEntry(nivel, Format(format, args));
    /// <summary>
    /// The level is upper-cased, so "warn" becomes "WARN"; a null nivel throws
    /// NullReferenceException before anything is written.
    /// </summary>
    public static void WriteLog(string proceso, string mensaje, string nivel, Exception ex) => WriteEntry(nivel.ToUpperInvariant(), JoinParts(proceso, mensaje, ex));
    public static void SaveLog(string proceso, string excepcion, string detalle, string stackTrace) => WriteEntry("ERROR", JoinParts(proceso, excepcion, detalle, stackTrace));
    /// <summary>
    /// The parts are written as clase, metodo, tipoExcepcion, mensaje, which is not the order of
    /// the parameters.
    /// </summary>
    public static void EscribirLog(TipoMensaje tipo, string clase, string tipoExcepcion, string metodo, string mensaje) => WriteEntry(tipo.ToString().ToUpperInvariant(), JoinParts(clase, metodo, tipoExcepcion, mensaje));
    /// <summary>
    /// The level is the value's ToString as it stands, with no upper-casing.
    /// </summary>
    public static void EscribirArchivo(eventos evento, string origen, string mensaje, string stackTrace) => WriteEntry(evento.ToString(), JoinParts(origen, mensaje, stackTrace));
    public static void Excepcion(string excepcionDesc, string excepcion, string metodoDesc, string metodo) => WriteEntry("ERROR", excepcionDesc + excepcion + metodoDesc + metodo);
    /// <summary>
    /// CreateMessage and the three methods after it only return text; none of them writes an entry.
    /// </summary>
    public static string CreateMessage(params string[] parts) => JoinParts(parts);
    /// <summary>
    /// Gives the message of the innermost exception, not the outer one; a null ex throws.
    /// </summary>
    public static string GetMessage(Exception ex) => ex.GetBaseException().Message;
    public static string GetAllMessages(Exception ex) => ChainMessages(ex);
    /// <summary>
    /// The context, which may be left null, comes before the chained messages.
    /// </summary>
    public static string AllMessages(Exception ex, string contexto = null) => JoinParts(contexto, ChainMessages(ex));
    /// <summary>
    /// Save is the only instance method here, so calling it needs a Log object.
    /// </summary>
    public void Save(string nivel, string tipo, string metodo, string stackTrace) => WriteEntry(nivel.ToUpperInvariant(), JoinParts(metodo, tipo, stackTrace));

    /// <summary>
    /// A null or empty args returns the format unchanged. A plain message with literal braces such
    /// as "{id}" is therefore written as is, rather than going through string.Format, which throws
    /// FormatException on it.
    /// </summary>
    private static string Format(string format, object[] args) => args == null || args.Length == 0 ? format : string.Format(format, args);
}

/// <summary>
/// Logs derives from Log, so every static name of Log can also be called through Logs.
/// </summary>
public class Logs : Log
{
    public static void Save(string detail) => WriteEntry("ERROR", detail);
    public static void Log(string mensaje, string source, string stackTrace) => WriteEntry("ERROR", JoinParts(mensaje, source, stackTrace));
}

public class Logger : Log
{
    public static void WriteError(params object[] parts) => WriteEntry("ERROR", JoinParts(parts));
    public static void WriteToErrorLog(string message) => WriteEntry("ERROR", message);
    /// <summary>
    /// The prioridad is used as the level exactly as given, and categoria comes before titulo.
    /// Nothing checks that prioridad is one of LogPriority.Range.
    /// </summary>
    public static void LogWriter(string titulo, string prioridad, string categoria, string mensaje, string stackTrace) => WriteEntry(prioridad, JoinParts(categoria, titulo, mensaje, stackTrace));
}

/// <summary>Priorities for Logger.LogWriter, lowest first.</summary>
public static class LogPriority
{
    public static readonly string[] Range = { "LOWEST", "LOW", "NORMAL", "HIGH", "HIGHEST" };
}

/// <summary>Categories of the REST service's log entries for Logger.LogWriter.</summary>
public static class LogCategoryLansazoSR
{
    public static readonly string[] Range = { "General", "Error", "Warning", "Information" };
}

public class ErrorLogger : LansazoLog
{
    public static void Log(string message) => WriteEntry("ERROR", message);
    public static void Write(string message) => WriteEntry("ERROR", message);
    public static void OutPutErrorToFile(string message) => WriteEntry("ERROR", message);
    public static void Insertar(string message) => WriteEntry("ERROR", message);
}

public class ErrorLog : LansazoLog
{
    public static void LogException(string message) => WriteEntry("ERROR", message);
}

public class Loggin : LansazoLog
{
    public static void Log(string message) => WriteEntry("ERROR", message);
}

public class LogHelper : LansazoLog
{
    public static void LogError(string clase, string metodo, string mensaje, string stackTrace) => WriteEntry("ERROR", JoinParts(clase, metodo, mensaje, stackTrace));
}

public class ZLogger : LansazoLog
{
    /// <summary>
    /// The one-argument overload writes only the description of the exception. The other overload
    /// joins the class name in front of the exception object.
    /// </summary>
    public static void WriteException(Exception ex) => WriteEntry("ERROR", DescribeException(ex));
    public static void WriteException(string clase, Exception ex) => WriteEntry("ERROR", JoinParts(clase, ex));
    /// <summary>
    /// The application comes before the message in the entry.
    /// </summary>
    public static void LogError(string mensaje, string aplicacion) => WriteEntry("ERROR", JoinParts(aplicacion, mensaje));
}

/// <summary>
/// The fault detail that the SOAP wrappers send (FaultException&lt;LansazoException&gt;), and the
/// log calls that they make under this name.
/// </summary>
[DataContract]
public class LansazoException
{
    /// <summary>
    /// These members are serialized into the fault detail. The class does not derive from
    /// Exception, so it can travel as FaultException&lt;LansazoException&gt; but can never be
    /// thrown itself.
    /// </summary>
    [DataMember] public string Mensaje { get; set; }
    [DataMember] public string Detalle { get; set; }
    [DataMember] public string Operacion { get; set; }
    [DataMember] public string StackTrace { get; set; }

    /// <summary>
    /// Values are stored as given, with no null checks.
    /// </summary>
    public LansazoException(string mensaje, string detalle, string operacion, string stackTrace)
    {
        Mensaje = mensaje;
        Detalle = detalle;
        Operacion = operacion;
        StackTrace = stackTrace;
    }

    /// <summary>
    /// Operacion comes first, ahead of the order of the constructor.
    /// </summary>
    public override string ToString() => LansazoLog.JoinParts(Operacion, Mensaje, Detalle, StackTrace);

    public static void CreateLog(string message) => LansazoLog.WriteEntry("ERROR", message);
    /// <summary>
    /// This is plain concatenation with no separator and no log entry: CrearMsn("Error: ", "x")
    /// gives "Error: x".
    /// </summary>
    public static string CrearMsn(string texto, string error) => texto + error;
    public static void WriteLineStatic(string source, string stackTrace, string metodo, string mensaje) => LansazoLog.WriteEntry("ERROR", LansazoLog.JoinParts(source, metodo, mensaje, stackTrace));
}

/// <summary>The service's exception text under the names its callers use.</summary>
public static class ExceptionHandler
{
    public static string HandleException(Exception ex) => LansazoLog.DescribeException(ex);

    // LansazoServiceRest_Generado.cs: ExceptionHandler.Catch(UsingWebDotConfig.SendEmailAdministrator, ex), the catch
    // blocks' log entry, which says whether the administrator is to be told (the web.config setting).
    public static void Catch(bool avisarAdministrador, Exception ex) => LansazoLog.WriteEntry("ERROR", (avisarAdministrador ? "[administrador] " : "") + LansazoLog.DescribeException(ex));
}

public static class ExceptionFormatter
{
    public static string Format(Exception ex) => LansazoLog.DescribeException(ex);
}

/// <summary>The exception whose message is logged: the innermost one.</summary>
public static class ExceptionInfoReader
{
    /// <summary>
    /// This is the innermost exception of the InnerException chain, or ex itself when it has no
    /// inner exception.
    /// </summary>
    public static Exception Read(Exception ex) => ex.GetBaseException();
    public static Exception GetBaseException(Exception ex) => Read(ex);
    public static Exception GetInfo(Exception ex) => Read(ex);
}

public static class ExceptionMessageReader
{
    /// <summary>
    /// Unlike ExceptionInfoReader, this gives the outer exception's own message.
    /// </summary>
    public static string Read(Exception ex) => ex.Message;
    public static string GetMessage(Exception ex) => Read(ex);
}

public static class StackTraceReader
{
    public static string Read(Exception ex) => ex.StackTrace;
    public static string GetStackTrace(Exception ex) => Read(ex);
}

public static class LogMessageBuilder
{
    /// <summary>
    /// The parts are joined with no separator, and null elements count as empty: Build("Id ", null,
    /// "7") gives "Id 7".
    /// </summary>
    public static string Build(params string[] parts) => string.Concat(parts);
    public static string Concat(params string[] parts) => Build(parts);
}

/// <summary>Separators that the REST wrappers put between the parts of a name or of an id list.</summary>
public static class Sp
{
    public const string A = ".";
    public const string T = "|";
}

/// <summary>The headers that the client sent with the current call.</summary>
public static class LogUsuario
{
    /// <summary>
    /// Outside a WCF operation OperationContext.Current is null and the list comes back empty.
    /// Inside one, each header becomes "Name=value".
    /// </summary>
    public static List<string> resultadores()
    {
        var result = new List<string>();
        var context = OperationContext.Current;
        if (context == null) return result;
        var headers = context.IncomingMessageHeaders;
        // The loop goes by index because GetHeader<T> reads a header by its position.
        for (var i = 0; i < headers.Count; i++)
            result.Add(headers[i].Name + "=" + ReadHeader(headers, i));
        return result;
    }

    /// <summary>
    /// This is shared with LogMessages. GetHeader&lt;string&gt; deserializes the header body as a
    /// string, and any failure there turns into an empty value instead of stopping the listing.
    /// </summary>
    internal static string ReadHeader(MessageHeaders headers, int index)
    {
        try
        {
            return headers.GetHeader<string>(index);
        }
        catch (Exception)
        {
            // A header that is not plain text is listed by name only.
            return string.Empty;
        }
    }
}

public static class LansazoLogExtensions
{
    public static string ToErrorString(this Exception ex) => LansazoLog.DescribeException(ex);
    public static string ToError(this Exception ex) => LansazoLog.DescribeException(ex);
    public static string ToFullExceptionMessage(this Exception ex) => LansazoLog.ChainMessages(ex);
    public static int ToErrorCount(this Exception ex) => LansazoLog.ChainCount(ex);
    /// <summary>
    /// The parts are appended without separators: "Id ".FC(5, "/", 7) gives "Id 5/7".
    /// </summary>
    public static string FC(this string text, params object[] parts) => text + string.Concat(parts);
    public static string ToNetErrorString(this Exception ex) => LansazoLog.DescribeException(ex);
    public static void ToILog(this string message) => LansazoLog.WriteEntry("ERROR", message);

    /// <summary>Writes the name and text of each header of the message to the log.</summary>
    public static void LogMessages(this MessageHeaders headers)
    {
        // Each header gets its own INFO entry, which includes its namespace.
        for (var i = 0; i < headers.Count; i++)
            LansazoLog.WriteEntry("INFO", "Header " + headers[i].Name + " (" + headers[i].Namespace + ") = " + LogUsuario.ReadHeader(headers, i));
    }
}

public class MLogger : LansazoLog
{
    public static void LogError(string message) => WriteEntry("ERROR", message);
}

public class XtraLog : LansazoLog
{
    /// <summary>
    /// The parts are concatenated without separators, and the LogTexts labels carry their own
    /// spaces: Write(LogTexts.ErrorHeader, "x", LogTexts.TraceHeader, "st") writes "Error: x
    /// StackTrace: st".
    /// </summary>
    public static void Write(params string[] parts) => WriteEntry("ERROR", string.Concat(parts));
}

/// <summary>Headers that XtraLog entries put before the message and before the stack trace.</summary>
public static class LogTexts
{
    public const string ErrorHeader = "Error: ";
    public const string TraceHeader = " StackTrace: ";
}

public class LansazoAppLogs : LansazoLog
{
    public static void LogException(string mensaje, string origen, string stackTrace) => WriteEntry("ERROR", JoinParts(origen, mensaje, stackTrace));
}

public class CLogs : LansazoLog
{
    public static void LogError(params object[] parts) => WriteEntry("ERROR", JoinParts(parts));
}

public class File_Logs : LansazoLog
{
    public static void WriteLog(string message) => WriteEntry("ERROR", message);
}

public class WriteError : LansazoLog
{
    public static void WriteFile(string message) => WriteEntry("ERROR", message);
}

public class LogException : LansazoLog
{
    public static void Log(string message) => WriteEntry("ERROR", message);
}

public class LansazoLogging : LansazoLog
{
    public static void CreateException(string message) => WriteEntry("ERROR", message);
}

public class ErrorLogWcfService : LansazoLog
{
    /// <summary>
    /// The method name comes first, ahead of the title.
    /// </summary>
    public static void WriteError(string titulo, string mensaje, string metodo, string stackTrace) => WriteEntry("ERROR", JoinParts(metodo, titulo, mensaje, stackTrace));
}

public class EmailLogger : LansazoLog
{
    /// <summary>
    /// titulo and mensaje are concatenated into a single part with no space between them.
    /// </summary>
    public static void CatchLogger(string origen, string stackTrace, string titulo, string mensaje) => WriteEntry("ERROR", JoinParts(origen, titulo + mensaje, stackTrace));
}

public class LogService : LansazoLog
{
    public static void LogError(string message) => WriteEntry("ERROR", message);
}

public class BusinessExceptions : LansazoLog
{
    public static void RegistrarError(string message) => WriteEntry("ERROR", message);
}

/// <summary>Logs a failed operation and gives the fault that tells of it.</summary>
public class FaultExceptionLansazo : LansazoLog
{
    /// <summary>
    /// The fault is only returned, so the caller has to throw it. The entry is written before the
    /// fault is built. operacion becomes the fault's action, and codigo becomes the name of its
    /// fault code.
    /// </summary>
    public static FaultException CreateLansazoException(string codigo, string mensaje, string operacion, string detalle)
    {
        WriteEntry("ERROR", JoinParts(operacion, codigo, mensaje, detalle));
        return new FaultException(mensaje, new FaultCode(codigo), operacion);
    }
}

public class NLogManager : LansazoLog
{
    public static void Error(ParametrosLog parametros) => WriteEntry("ERROR", parametros.ToString());

    /// <summary>
    /// ToString concatenates the parts with no separator, so any spacing has to be inside the
    /// parts.
    /// </summary>
    public class ParametrosLog
    {
        private readonly string[] partes;
        public ParametrosLog(params string[] partes) { this.partes = partes; }
        public override string ToString() => string.Concat(partes);
    }
}

public static class LansazoExceptionTextExtensions
{
    public static string ToDetailedString(this Exception ex) => LansazoLog.DescribeException(ex);
    public static string ToStringCompleto(this Exception ex) => LansazoLog.DescribeException(ex);
    public static string ExceptionErrorMensajes(this Exception ex) => LansazoLog.ChainMessages(ex);
    /// <summary>
    /// This is the only extension here that checks for null: a null exception gives an empty
    /// string.
    /// </summary>
    public static string ExcepToStr(this Exception ex) => ex == null ? string.Empty : LansazoLog.DescribeException(ex);

    /// <summary>An exception in full; with printMethod, the method that threw it comes first.</summary>
    public static string GetDetail(this Exception ex, bool printMethod = false)
    {
        var text = LansazoLog.DescribeException(ex);
        // TargetSite is null for an exception that was never thrown, and then the plain text is
        // returned even when printMethod is set. For an exception thrown in Save of Shop.Orders,
        // the text starts with "Shop.Orders.Save: ".
        System.Reflection.MethodBase method = ex.TargetSite;
        return printMethod && method != null ? method.DeclaringType?.FullName + "." + method.Name + ": " + text : text;
    }
}

/// <summary>
/// Handling of a failed save: the error goes to the log and its innermost message is given back
/// for the caller's reply.
/// </summary>
public static class ExceptionManager
{
    public static string GetExceptionMessage(Exception ex) => Log.GetMessage(ex);
    /// <summary>
    /// origen is ignored; only the innermost message comes back.
    /// </summary>
    public static string GetExceptionMessage(object origen, Exception ex) => GetExceptionMessage(ex);
    public static string GetFullException(Exception ex) => LansazoLog.DescribeException(ex);

    public static string HandleExpception(object origen, Exception ex)
    {
        // origen contributes only the full name of its runtime type, and a null origen leaves that
        // part null. The full exception goes to the log, and just the innermost message goes back
        // to the caller.
        LansazoLog.WriteEntry("ERROR", LansazoLog.JoinParts(origen?.GetType().FullName, ex));
        return GetExceptionMessage(ex);
    }
}

public static class HandleException
{
    /// <summary>
    /// This takes the same path as ExceptionManager.HandleExpception: one ERROR entry, and the
    /// innermost message is returned.
    /// </summary>
    public static string ExceptionWC(object origen, Exception ex) => ExceptionManager.HandleExpception(origen, ex);
}

public static class ExceptionHelper
{
    public static string GetMessage(Exception ex) => Log.GetMessage(ex);
    public static string GetStackTrace(Exception ex) => ex.StackTrace;
    /// <summary>
    /// This only writes the message at ERROR level; nothing is thrown, and the caller goes on.
    /// </summary>
    public static void ThrowDiosMio(string message) => LansazoLog.WriteEntry("ERROR", message);
    /// <summary>
    /// origen is not used.
    /// </summary>
    public static string ToReturn(object origen, Exception ex) => GetMessage(ex);
}

public class LogSistema : LansazoLog
{
    public static void Escribir(string message) => WriteEntry("ERROR", message);
}

public class AuditLogger : LansazoLog
{
    public static void Write(string message) => WriteEntry("ERROR", message);
}

public class GblGen : LansazoLog
{
    public static void TraceIt(string message) => WriteEntry("ERROR", message);

    /// <summary>The text to show; the service carries no translations, so it is the text given.</summary>
    public static string _(string texto) => texto;
}

public class BitacoraGlobal : LansazoLog
{
    /// <summary>
    /// The parts are written as origen, metodo, tipo, mensaje.
    /// </summary>
    public static void AgregarError(string origen, string tipo, string metodo, string mensaje) => WriteEntry("ERROR", JoinParts(origen, metodo, tipo, mensaje));
    public static void AgregarError(Exception ex) => WriteEntry("ERROR", DescribeException(ex));
}

public class HelperServiceDAL : LansazoLog
{
    public static void RegistrarError(string message) => WriteEntry("ERROR", message);
}

public class ErrorMgmt : LansazoLog
{
    public static void log_ErrorException(string message) => WriteEntry("ERROR", message);
    public static void log_ErrorException(Exception ex) => WriteEntry("ERROR", DescribeException(ex));
}

public class ApiConfig : LansazoLog
{
    public static void LogException(Exception ex) => WriteEntry("ERROR", DescribeException(ex));
}

public class BaseDatosServidor : LansazoLog
{
    public static void EscribirEnLogDeErrores(string message) => WriteEntry("ERROR", message);
    /// <summary>
    /// This returns the chained messages and writes nothing.
    /// </summary>
    public static string ConvertirExceptionATexto(Exception ex) => ChainMessages(ex);
}

public static class CausasHelper
{
    public static string GetAggregateMessagesInnerExceptions(Exception ex) => LansazoLog.ChainMessages(ex);
}

/// <summary>Logs a failed save and gives its innermost message back for the reply.</summary>
public static class Excepciones
{
    public static string EscribirExcepcion(object origen, Exception ex) => ExceptionManager.HandleExpception(origen, ex);
}

public class LogWCF : LansazoLog
{
    /// <summary>Writes the entry to the log and to the ASP.NET trace of the request, where there is one.</summary>
    public static void Escribir(string metodo, string mensaje, string stackTrace, System.Web.TraceContext trace)
    {
        WriteEntry("ERROR", JoinParts(metodo, mensaje, stackTrace));
        // The log entry is written in every case. The trace gets a warning only when a request
        // trace exists, with metodo as its category.
        if (trace != null) trace.Warn(metodo, mensaje);
    }
}
