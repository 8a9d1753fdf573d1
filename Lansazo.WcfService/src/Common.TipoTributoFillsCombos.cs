/*
 * Lists the tax types with their id, code and name for combo boxes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<CombosUI4> TipoTributoFillsCombos()
        {
            using (MainEntities contexto = new MainEntities())
            {
                // AsNoTracking skips change tracking for this read-only list, and ToList runs the
                // query before the context is disposed.
                IEnumerable<CombosUI4> res = contexto.Impuestos_Tipos.AsNoTracking().Select(x => new CombosUI4()
                {
                    IdTipo = x.IdTipo,
                    Codigo = x.CodTipo,
                    Descripcion = x.NomTipo
                }).ToList();
                return res;
            }
        }
    }
}
