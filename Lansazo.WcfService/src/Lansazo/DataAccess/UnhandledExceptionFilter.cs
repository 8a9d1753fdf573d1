using System;
using Lansazo.General;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The texts Common.EncabezadosSaveChangesByCampo writes to the service's log (LansazoLog) when a header save fails: the
    /// exception tagged with its type and message chain, and the exception in full.
    /// </summary>
    public static class UnhandledExceptionFilter
    {
        /// <summary>The exception's type and the messages of its chain, outermost first.</summary>
        public static string TagException(Exception ex)
        {
            return ex == null ? string.Empty : ex.GetType().Name + ": " + LansazoLog.ChainMessages(ex);
        }

        /// <summary>The exception in full (each type and message, then the stack traces).</summary>
        public static string tagVariableSerialize(Exception ex)
        {
            return LansazoLog.DescribeException(ex);
        }
    }
}
