/*
 * Returns the impairment intervals whose IdIntervalo is in ids. ToList runs the query before the
 * context is disposed, so the caller gets loaded rows rather than a query on a closed context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<IFRS_Intervalos_Deterioro> IFRSIntervalosGet(int[] ids)
        {
            using (var db = new MainEntities())
            {
                Expression<Func<IFRS_Intervalos_Deterioro, bool>> filter = ((x => (ids.Contains(x.IdIntervalo))));
                return db.IFRS_Intervalos_Deterioro.Where(filter).ToList();
            }
        }
    }
}
