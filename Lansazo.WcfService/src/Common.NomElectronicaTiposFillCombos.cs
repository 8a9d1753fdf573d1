/*
 * Builds the combo-box list of payroll types as active EntidadBaseUI items, filtered to the type
 * whose IdTipo is 1.
 */
using Lansazo.DataAccess;

using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> NomElectronicaTiposFillCombos()
        {
            using (var context = new MainEntities())
            {
                // ToList runs the query while the context is still open, before the using block
                // disposes it.
                return context
                    .Nomina_NE_Tipos
                    .Where(d => d.IdTipo == 1)
                    .Select(d => new EntidadBaseUI { Codigo = d.IdTipo, Descripcion = d.NomTipo, VActiva = true })
                    .ToList();
            }
        }

    }
}
