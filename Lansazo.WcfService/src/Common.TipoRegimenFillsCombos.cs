/*
 * Lists the tax regimes as Codigo and Descripcion pairs for combo boxes; ToList runs the query
 * before the using block disposes the context.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> TipoRegimenFillsCombos()
        {
            using (MainEntities cc = new MainEntities())
                return cc.Clientes_TiposRegimen.Select(crg => new EntidadBaseUI()
                {
                    Codigo = crg.IdTipoRegimen,
                    Descripcion = crg.NomTipoRegimen
                }).ToList<EntidadBaseUI>();
        }
    }
}
