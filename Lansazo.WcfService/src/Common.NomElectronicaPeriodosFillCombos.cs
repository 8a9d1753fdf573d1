/*
 * Builds the combo-box list of payroll periods as active EntidadBaseUI items, filtered to the
 * period whose IdPeriodo is 5.
 */
using Lansazo.DataAccess;

using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> NomElectronicaPeriodosFillCombos()
        {
            using (var context = new MainEntities())
            {
                // ToList runs the query while the context is still open, before the using block
                // disposes it.
                return context
                    .Nomina_NE_Periodos
                    .Where(d => d.IdPeriodo == 5)
                    .Select(d => new EntidadBaseUI { Codigo = d.IdPeriodo, Descripcion = d.NomPeriodo, VActiva = true })
                    .ToList();
            }
        }

    }
}
