/*
 * Returns the RIPS headers whose IdRip is in the given array. Contains becomes an SQL IN list, and
 * an empty array gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<Rips_Encabezados> Rips_EncabezadosGet(int[] idRips)
        {
            using (var db = new MainEntities())
            {
                return db.Rips_Encabezados.Where(x => idRips.Contains(x.IdRip)).ToList();
            }
        }
    }
}
