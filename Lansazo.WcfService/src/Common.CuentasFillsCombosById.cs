/*
 * Loads the accounts whose ids are in the given array and maps them, ordered by account code, into
 * UI items for filling combo lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {
        /// <summary>
        /// When disable is true, every item gets VActiva false whatever its EsActivo value.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombosById(int[] idCuenta, bool disable)
        {
            using (MainEntities db = new MainEntities())
            {
                // ToList runs the query while the context is still open, because a deferred query
                // would fail after the using block disposes it. An empty id array yields an empty
                // list.
                return db
                    .Cuentas
                    .Where(q => idCuenta.Contains(q.IdCuenta))
                    .OrderBy(o => o.CodCuenta)
                    .Select(q => new CuentasUI
                    {
                        Codigo = q.IdCuenta,
                        CodCuenta = q.CodCuenta,
                        Descripcion = q.CodCuenta + pnk + q.NomCuenta.Trim(),
                        IdCuentaTipo = q.IdCuentaTipo,
                        ValorBase = q.ValorBase,
                        ValorPorc = q.ValorPorcentaje,
                        VActiva = disable ? false : q.EsActivo,
                        EsDeducible = q.EsDeducible,
                        EsIFRS = q.EsIFRS,
                        EsNotGAAP = q.EsNotGAAP
                    }).ToList();
            }
        }
    }
}
