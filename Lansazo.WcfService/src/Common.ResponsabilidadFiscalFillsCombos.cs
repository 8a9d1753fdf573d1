/*
 * Loads every fiscal responsibility row into CombosUI4 items holding its id, code, name and active
 * flag, for filling combos.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<CombosUI4> ResponsabilidadFiscalFillsCombos()
        {
            using (MainEntities contexto = new MainEntities())
            {
                // AsNoTracking skips change tracking because the rows are only read, and ToList
                // runs the query before the context is disposed.
                var result = contexto.FacturacionElectronica_ResponsabilidadFiscal.AsNoTracking().Select(x => new CombosUI4()
                {
                    IdTipo = x.IdResFiscal,
                    Codigo = x.CodResFiscal,
                    Descripcion = x.NomResFiscal, 
                    VActiva = x.EsActivo
                }).ToList();
                return result;
            }
        }
    }
}
