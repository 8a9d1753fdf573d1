using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService.DAL
{
    /// <summary>
    /// The inventory look-ups that Common's validations call as DAL.Inventarios (Common.Inventarios.BalanzasTramas parts).
    /// </summary>
    internal static class Inventarios
    {
        /// <summary>
        /// A scale is in use while a workstation has it configured (Inventarios_Balanzas_PorEquipo).
        /// </summary>
        internal static bool BalanzaEnUso(Common common, int idBalanza)
        {
            using (var db = new MainEntities())
            {
                return db.Inventarios_Balanzas.Any(b => b.IdBalanza == idBalanza && b.Inventarios_Balanzas_PorEquipo.Any());
            }
        }

        /// <summary>
        /// A unit of the system (stored as special) may not be modified.
        /// </summary>
        internal static bool bEsAbasto(Common common, int idUnidad)
        {
            using (var db = new MainEntities())
            {
                return db.Inventarios_Unidades.Any(u => u.IdUnidad == idUnidad && u.EsEspecial);
            }
        }
    }
}
