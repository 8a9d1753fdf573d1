using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.Automotores.SaveChanges to Common.AuditoriaEncabezadosMov call on Common.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Common.UploadFiles.DeleteDB (the update's file list): a file belongs to the expected folder when its
        /// path holds it. Written after Common.Closures.MediosMagneticos.cs (that file stays out of the build: it needs
        /// the hidden string table).
        /// </summary>
        internal sealed class FileVersionFilter
        {
            public string ExpectedVersion;

            internal bool MatchesFileVersion(FileVersion p)
            {
                // ExpectedVersion holds the folder (Common.UploadFiles.DeleteDB sets it so); the file's path names it.
                return p.path.Contains(ExpectedVersion);
            }
        }
    }

    /// <summary>What Common's files ask of the views context as if it were its own member.</summary>
    public static class ViewsContextExtensions
    {
        /// <summary>
        /// Common.NominaContratosFillsCombos: an information entry of the context's log channel (the operation and its
        /// arguments), written to the service's log.
        /// </summary>
        public static void Info(this ContextLogChannel channel, string operacion, object[] argumentos)
        {
            var partes = new List<object> { channel.Context.GetType().Name, operacion };
            if (argumentos != null) partes.AddRange(argumentos);
            LansazoLog.WriteEntry("INFO", LansazoLog.JoinParts(partes.ToArray()));
        }

        /// <summary>
        /// Common.MenuUsuario: sets the views context's store connection to the one the config file names
        /// for it (MainEntitiesViews) before it is queried.
        /// </summary>
        public static void InitConnectionString(this MainEntitiesViews context)
        {
            var setting = ConfigurationManager.ConnectionStrings["MainEntitiesViews"];
            if (setting == null)
                throw new ConfigurationErrorsException("The config file holds no connection string named MainEntitiesViews.");
            string connectionString = setting.ConnectionString;
            // An EntityClient string carries the SQL Server string as its provider part.
            if (connectionString.IndexOf("provider connection string", StringComparison.OrdinalIgnoreCase) >= 0)
                connectionString = new EntityConnectionStringBuilder(connectionString).ProviderConnectionString;
            var connection = context.Database.Connection;
            if (connection.State == ConnectionState.Closed && connection.ConnectionString != connectionString)
                connection.ConnectionString = connectionString;
        }
    }
}
