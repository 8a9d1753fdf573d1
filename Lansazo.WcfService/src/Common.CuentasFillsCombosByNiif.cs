/*
 * Queries active, non-IFRS accounts of one PUC type ordered by CodCuenta, and projects each into a
 * CuentasUI whose description joins the IFRS and local codes with the account name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<DataAccess.CuentasUI> CuentasFillsCombosbyNiif(int tipoPuc, bool disable)
        {
            using (var db = new DataAccess.MainEntities())
            {
                // Because the filter keeps only EsIFRS false and EsActivo true rows, every
                // returned item has EsIFRS false. Its VActiva is the disable flag inverted.
                var q = db.Cuentas.Where(c => c.EsActivo == true && c.IdTipoPuc == tipoPuc && c.EsIFRS == false)
                    .OrderBy(c => c.CodCuenta)
                    .Select(c => new DataAccess.CuentasUI
                    {
                        Codigo = c.IdCuenta,
                        CodCuenta = c.CodCuentaIFRS,
                        Descripcion =
                            (string.IsNullOrEmpty(c.CodCuentaIFRS) ?
                            c.CodCuenta :
                            c.CodCuentaIFRS + ". " + c.CodCuenta) + pnk +
                            (string.IsNullOrEmpty(c.NomCuentaIFRS) ? c.NomCuenta.Trim() : c.NomCuentaIFRS.Trim()),
                        IdCuentaTipo = c.IdCuentaTipo, 
                        IdGrupoCuenta = c.IdGrupoCuenta,
                        ValorBase = c.ValorBase, 
                        ValorPorc = c.ValorPorcentaje,
                        VActiva = disable ? false : c.EsActivo,
                        EsDeducible = c.EsDeducible,
                        EsNotGAAP=c.EsNotGAAP,
                        EsIFRS = c.EsIFRS
                    });
                // ToList runs the query before the using block disposes the context.
                return q.ToList();
            }
        }
    }
}
