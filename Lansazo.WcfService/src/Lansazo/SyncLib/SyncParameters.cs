using System.Data.SqlClient;
using Lansazo.DataAccess;

namespace Lansazo.SyncLib
{
    /// <summary>
    /// The connection to a synchronization server (SyncServidor) that Common.SyncServidor opens to list its
    /// databases. The string is built as PuedeSyncServidorFillsCombos builds it: the internal
    /// address (or the server name when it has none), the database, and Windows or SQL login.
    /// </summary>
    public static class SyncParameters
    {
        public static string GetConnectionString(SyncServidor servidor)
        {
            string servidorNombre = servidor.ServidorInterno ?? servidor.Servidor_Nombre;
            string connectionString = "Data Source=" + servidorNombre + ";Initial Catalog=" + servidor.Servidor_BasedeDatos + ";MultipleActiveResultSets=True";
            if (servidor.ConexionSegura)
            {
                return connectionString + ";Integrated Security=True";
            }
            return connectionString + ";Password=" + servidor.Servidor_Password + ";User ID=" + servidor.Servidor_Usuario + ";";
        }

        /// <summary>A new, closed connection on the given string; the caller opens and disposes it.</summary>
        public static SqlConnection GetNewConnection(string connectionString)
        {
            return new SqlConnection(connectionString);
        }
    }
}
