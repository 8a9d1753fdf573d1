using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common's files call: another name of the
    /// validation switch, and the lookups their validations make.
    /// </summary>
    public partial class Common
    {
        /// <summary>Whether a payroll classification with that number is stored (Common_Nomina_Clasificacion.cs).</summary>
        public bool ExisteNominaClasif(int idClasif)
        {
            using (var db = new MainEntities())
            {
                return db.Nomina_Clasificacion.Any(x => x.IdClasif == idClasif);
            }
        }
    }
}
