using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.Auditoria.MaestrosGet to Common.EnviarDocumentoElectronico call on Common. Error texts forward to SQLMensajeError
    /// (Common.SQLMensajeError.TextExtensions).
    /// </summary>
    public partial class Common
    {
        /// <summary>Same as SQLMensajeError (Common.SQLMensajeError.TextExtensions): the error text a reply carries, under the name Common.Financiar.AmortizacionAportes uses.</summary>
        internal string utilsExceptionHandler(Exception ex)
        {
            return SQLMensajeError(ex);
        }
    }
}

namespace Lansazo.Utilidades
{
    public static partial class Constantes
    {
        /// <summary>
        /// Common.SyncEstados.LogFile.cs: the file, under the service's base directory, that the synchronisation
        /// writes its observations to and OpenFileSyncLog hands back. A configured value:
        /// appSettings "LOG_SINCRONIZACION_FILE", by default "Sincronizacion.log".
        /// </summary>
        public static string LOG_SINCRONIZACION_FILE
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["LOG_SINCRONIZACION_FILE"] ?? "Sincronizacion.log"; }
        }
    }
}
