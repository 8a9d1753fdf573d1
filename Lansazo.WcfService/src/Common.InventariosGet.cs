/*
 * Loads the inventory rows whose IdInventario is in ids; ToList runs the query before the context
 * is disposed, and an empty array gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Inventarios> InventariosGet(int[] ids)
        {
            using (var dbContext = new MainEntities())
            {

                IEnumerable<Inventarios> get = dbContext.Inventarios.
                                                        Where(x => ids.Contains(x.IdInventario)).ToList();

                return get;
            }
        }
    }
}
