using System.Data.Entity;
using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Helpers.SqlLog(context) (Common.Comisiones.InformeDetallado.cs): the SQL that a context sends to the database goes to the
    /// service's log (Lansazo.General.LansazoLog), one entry per piece EF6 hands to Database.Log.
    /// </summary>
    public static partial class Helpers
    {
        public static void SqlLog(DbContext context)
        {
            context.Database.Log = sql => LansazoLog.WriteEntry("SQL", sql);
        }
    }
}
