using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Lansazo.General
{
    /// <summary>
    /// The service's one logging facility. Every error-reporting name that the service calls
    /// (Log, Logs, Logger, ErrorLogger, ErrorLog, ZLogger, Loggin, LansazoException, CommonLog,
    /// LogHelper, Errors, ...) derives from this class or forwards to it in one line.
    /// Lines go through System.Diagnostics.Trace to a TextWriterTraceListener writing
    /// LansazoTextWriterOutput.log in the application's base folder, the file that
    /// General.ERRORMSG_SERVER sends the user to; so the plain Trace.WriteLine calls of Common
    /// land in the same file. A listener that the config file already declares for that file is
    /// used as it is.
    /// </summary>
    public class LansazoLog
    {
        public const string FileName = "LansazoTextWriterOutput.log";
        public const string ListenerName = "LansazoTextWriterOutput";

        private static readonly object sync = new object();
        private static volatile bool ready;

        /// <summary>Full path of the log file: the application's base folder (the web site's root under IIS).</summary>
        public static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName); }
        }

        private static void EnsureListener()
        {
            if (ready) return;
            lock (sync)
            {
                if (ready) return;
                if (!HasFileListener())
                {
                    Trace.Listeners.Add(new TextWriterTraceListener(FilePath, ListenerName));
                }
                Trace.AutoFlush = true;
                ready = true;
            }
        }

        private static bool HasFileListener()
        {
            foreach (TraceListener listener in Trace.Listeners)
            {
                if (string.Equals(listener.Name, ListenerName, StringComparison.OrdinalIgnoreCase))
                    return true;
                var textListener = listener as TextWriterTraceListener;
                var writer = textListener != null ? textListener.Writer as StreamWriter : null;
                var file = writer != null ? writer.BaseStream as FileStream : null;
                if (file != null && string.Equals(Path.GetFileName(file.Name), FileName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>Writes one entry: time, level and message.</summary>
        public static void WriteEntry(string level, string message)
        {
            EnsureListener();
            Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + message);
        }

        /// <summary>Writes an error entry.</summary>
        public static void EscribirError(string message)
        {
            WriteEntry("ERROR", message);
        }

        /// <summary>Joins the parts of a message with " | ", skipping empty ones; an exception part is described in full.</summary>
        public static string JoinParts(params object[] parts)
        {
            var sb = new StringBuilder();
            if (parts == null) return string.Empty;
            foreach (var part in parts)
            {
                var exception = part as Exception;
                var text = exception != null ? DescribeException(exception) : Convert.ToString(part);
                if (string.IsNullOrEmpty(text)) continue;
                if (sb.Length > 0) sb.Append(" | ");
                sb.Append(text);
            }
            return sb.ToString();
        }

        /// <summary>The messages of an exception and of each inner exception, outermost first.</summary>
        public static string ChainMessages(Exception ex)
        {
            var sb = new StringBuilder();
            for (var e = ex; e != null; e = e.InnerException)
            {
                if (sb.Length > 0) sb.Append(" --> ");
                sb.Append(e.Message);
            }
            return sb.ToString();
        }

        /// <summary>Number of exceptions in the chain (the exception and its inner ones).</summary>
        public static int ChainCount(Exception ex)
        {
            var count = 0;
            for (var e = ex; e != null; e = e.InnerException) count++;
            return count;
        }

        /// <summary>
        /// An exception in full: type and message of each exception in the chain, then the stack
        /// trace of the innermost one and of the outer one where they differ.
        /// </summary>
        public static string DescribeException(Exception ex)
        {
            if (ex == null) return string.Empty;
            var sb = new StringBuilder();
            for (var e = ex; e != null; e = e.InnerException)
            {
                if (sb.Length > 0) sb.AppendLine().Append(" ---> ");
                sb.Append(e.GetType().FullName).Append(": ").Append(e.Message);
            }
            var inner = ex.GetBaseException();
            if (!string.IsNullOrEmpty(inner.StackTrace))
                sb.AppendLine().Append(inner.StackTrace);
            if (!ReferenceEquals(inner, ex) && !string.IsNullOrEmpty(ex.StackTrace))
                sb.AppendLine().Append(ex.StackTrace);
            return sb.ToString();
        }
    }
}
