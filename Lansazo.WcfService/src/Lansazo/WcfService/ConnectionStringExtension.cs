using System.Data.Entity;

namespace Lansazo.WcfService
{
    /// <summary>Connection strings of Common's database contexts.</summary>
    public static class ConnectionStringExtension
    {
        /// <summary>
        /// The SQL Server connection string under an EF context (its store connection), for code that
        /// talks to the database through ADO.NET (SqlConnection, SqlDataAdapter).
        /// </summary>
        public static string GetProviderConnectionString(this DbContext context)
        {
            return context.Database.Connection.ConnectionString;
        }
    }
}
