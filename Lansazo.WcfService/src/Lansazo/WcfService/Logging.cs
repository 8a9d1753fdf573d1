using System.Data.Entity;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The name under which Common.AuditoriaEncabezadosMov writes what a query does to the service's log (LansazoLog):
    /// the database it runs on, the layer that asks and the action.
    /// </summary>
    public class Logging : LansazoLog
    {
        public static void Write(Database database, string origen, string accion) => WriteEntry("INFO", JoinParts(database.Connection.Database, origen, accion));
    }
}
