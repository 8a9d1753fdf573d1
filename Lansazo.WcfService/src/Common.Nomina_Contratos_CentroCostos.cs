using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The cost centres of the payroll contracts (LansazoServiceRest.Nomina.CentrosCostos.cs reads them as db.Nomina_Contratos_CentroCostos
        /// and filters them by contract and centre): the rows of the table, read untracked.
        /// </summary>
        public IEnumerable<Nomina_Contratos_CentroCostos> Nomina_Contratos_CentroCostos
        {
            get
            {
                using (MainEntities context = new MainEntities())
                {
                    return context.Nomina_Contratos_CentroCostos.AsNoTracking().ToList();
                }
            }
        }
    }
}
