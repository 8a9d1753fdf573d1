using System;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.141 to Common.218 call on Common. Error texts forward to SQLMensajeError
    /// (Common.Gaps.B).
    /// </summary>
    public partial class Common
    {
        /// <summary>Same as SQLMensajeError (Common.Gaps.B): the error text a reply carries, under the name Common.155 uses.</summary>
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
        /// Common.193.cs: the file, under the service's base directory, that the synchronisation
        /// writes its observations to and OpenFileSyncLog hands back. A configured value:
        /// appSettings "LOG_SINCRONIZACION_FILE", by default "Sincronizacion.log".
        /// </summary>
        public static string LOG_SINCRONIZACION_FILE
        {
            get { return System.Configuration.ConfigurationManager.AppSettings["LOG_SINCRONIZACION_FILE"] ?? "Sincronizacion.log"; }
        }
    }
}
