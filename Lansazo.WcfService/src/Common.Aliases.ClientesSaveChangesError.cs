using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.ClientesSaveChanges, 9.svc, 12, 12.svc, 16.svc, 24, 25, 27, 30, 31, 42, 52, 54, 55 and 56
    /// call on Common. Error texts forward to SQLMensajeError
    /// (Common.SQLMensajeError.TextExtensions).
    /// </summary>
    public partial class Common
    {
        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the client's error text, under the name Common.ClientesZona3 uses.</summary>
        internal string ClientesSaveChanges_HandleError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Common.SesionesSaldosFillCombos: where a context's Database.Log hands the SQL it sends: the service's log (LansazoLog), as Common.IdEncabMov2FillsCombos's _writeDebug.</summary>
        private static readonly ArchivoLogWriter _archivofs = new ArchivoLogWriter();

        private sealed class ArchivoLogWriter
        {
            public void Write(string texto) => LansazoLog.WriteEntry("SQL", texto);
        }
    }
}
