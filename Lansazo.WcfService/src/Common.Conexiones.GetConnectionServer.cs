using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;
using Microsoft.SqlServer.Management.Common;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>The service's trace switch "LansazoWCF"; set by the static constructor in Lansazo.WcfService.cs.</summary>
        public static TraceSwitch appSwitch;

        /// <summary>Endpoints that LansazoServiceRest.svc.cs lets through unchecked; set by the static constructor in Lansazo.WcfService.cs.</summary>
        public static string[] EndPointsByPass;

        /// <summary>The server's current date and time under the name Common.SyncServidoresRangos.cs uses: <see cref="GetFechaNow"/>.</summary>
        public DateTime DateTimeNow() => GetFechaNow();

        /// <summary>
        /// The SMO connection to the server and database of a SQL connection, on its connection
        /// string (SMO 181 connects through Microsoft.Data.SqlClient, not System.Data.SqlClient).
        /// </summary>
        public static ServerConnection GetConnectionServer(SqlConnection sqlConn)
        {
            return new ServerConnection { ConnectionString = sqlConn.ConnectionString };
        }

        /// <summary>
        /// The connections Common_New.cs opens for its cloud backup: the MainEntities context, the
        /// store connection string it points at, and a new SQL connection on that string (the
        /// caller disposes both).
        /// </summary>
        private static class Conexion
        {
            internal static MainEntities ObtenerEntidades()
            {
                return ContextFactory.CreateContext();
            }

            internal static string ObtenerConexion(MainEntities ent)
            {
                return ent.Database.Connection.ConnectionString;
            }

            internal static SqlConnection ConexionEF2(string connectionString)
            {
                return new SqlConnection(connectionString);
            }
        }

        /// <summary>
        /// The data context factory that Common.cs calls as Data.GetDbContext(): a new MainEntities
        /// (connection string name=MainEntities); the caller disposes it.
        /// </summary>
        private static class Data
        {
            internal static MainEntities GetDbContext()
            {
                return ContextFactory.CreateContext();
            }
        }
    }
}
