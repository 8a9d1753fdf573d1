/*
 * Returns every RIPS hour type as a combo item, with its id as code and its name as description,
 * all marked active. ToList runs the query before the context is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<EntidadBaseUI> Rips_HoraTiposFillCombos()
        {
            using (MainEntities contexto = new MainEntities())
            {
                return contexto.Rips_HoraTipos.Select(m => new EntidadBaseUI
                {
                    Codigo = m.IdTipoHora,
                    Descripcion = m.NomTipoHora,
                    VActiva = true,
                }).ToList();
            }
        }
    }
}
