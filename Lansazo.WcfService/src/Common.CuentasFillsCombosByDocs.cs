/*
 * Reads the active, non-NotGAAP accounts of one tipoPuc from MainEntities, sorted by CodCuenta,
 * and returns them as a list of CuentasUI rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common {

        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.CuentasUI> CuentasFillsCombosbyDocs(int tipoPuc, bool disable) {
            // A new context is opened for each call, and the finally block disposes it even when
            // the query throws.
            MainEntities service = new MainEntities();
            try {
           // ToList runs the query before disposal, and VActiva is false for every row when
           // disable is true; otherwise it copies EsActivo, which the filter makes true.
           return service.Cuentas.Where(t => t.EsActivo == true && t.IdTipoPuc == tipoPuc && t.EsNotGAAP == false ).OrderBy(x => x.CodCuenta).Select(t => new CuentasUI() {
                    Codigo = t.IdCuenta,
                    CodCuenta = t.CodCuenta,
                    Descripcion = t.CodCuenta + this.pnk + t.NomCuenta.Trim() ,
                    IdCuentaTipo = t.IdCuentaTipo,
                    IdGrupoCuenta = t.IdGrupoCuenta,
                    ValorBase = t.ValorBase,
                    ValorPorc = t.ValorPorcentaje,
                    VActiva = ( (disable == true) ? false : t.EsActivo),
                    EsDeducible = t.EsDeducible,
                    EsNotGAAP = t.EsNotGAAP,
                    EsIFRS = t.EsIFRS
                }).ToList();
            } finally {
                if (service != null) {
                    service.Dispose();
                }
            }
        }
    }
}
