using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.8, 9.svc, 12, 12.svc, 16.svc, 24, 25, 27, 30, 31, 42, 52, 54, 55 and 56
    /// call on Common. Error texts forward to SQLMensajeError
    /// (Common.Gaps.B).
    /// </summary>
    public partial class Common
    {
        /// <summary>Same as SQLMensajeError (Common.Gaps.B): the client's error text, under the name Common.30 uses.</summary>
        internal string ClientesSaveChanges_HandleError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Common.12.svc: where a context's Database.Log hands the SQL it sends: the service's log (LansazoLog), as Common.75's _writeDebug.</summary>
        private static readonly ArchivoLogWriter _archivofs = new ArchivoLogWriter();

        private sealed class ArchivoLogWriter
        {
            public void Write(string texto) => LansazoLog.WriteEntry("SQL", texto);
        }
    }
}
