/*
 * Returns every RIPS area type as a combo item, with its id as code and its name as description,
 * all marked active. ToList runs the query before the context is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<EntidadBaseUI> Rips_AreasTiposFillCombos()
        {
            using (MainEntities contexto = new MainEntities())
            {
                return contexto.Rips_AreasTipos.Select(m => new EntidadBaseUI
                {
                    Codigo = m.IdTipoArea,
                    Descripcion = m.NomTipoArea,
                    VActiva = true,
                }).ToList();
            }
        }
    }
}
