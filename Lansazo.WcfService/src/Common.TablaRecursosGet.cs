using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The rows of Parametros_Recursos that belong to a record (idValor, or idvalorcad when its id
        /// is text) of an interface (idInterfaz), as the stored procedure spParametros_RecursosGet
        /// gives them (LansazoServiceRest.ParametrosRecursos.DocRecursos.cs calls it with these three arguments).
        /// </summary>
        public IEnumerable<Parametros_RecursosUI> TablaRecursosGet(string idValor, int idInterfaz, string idvalorcad = "")
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Database.SqlQuery<Parametros_RecursosUI>("exec spParametros_RecursosGet @p0, @p1, @p2", idValor, idInterfaz, idvalorcad ?? "").ToList();
            }
        }
    }
}
