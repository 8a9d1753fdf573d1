/*
 * Returns every RIPS service class as a combo item, with its id as code and its name as
 * description, all marked active. ToList runs the query before the context is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<EntidadBaseUI> Rips_ServicioClasesFillCombos()
        {
            using (MainEntities contexto = new MainEntities())
            {
                return contexto.Rips_ServicioClases.Select(m => new EntidadBaseUI
                {
                    Codigo = m.IdClaseServicio,
                    Descripcion = m.NomClaseServicio,
                    VActiva = true,
                }).ToList();
            }
        }
    }
}
