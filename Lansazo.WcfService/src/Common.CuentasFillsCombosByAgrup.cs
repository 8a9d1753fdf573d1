/*
 * Reads the accounts that belong to one tipoPuc and one grouping from MainEntities, sorts them by
 * CodCuenta, and returns them as CuentasUI items. A flag can force every returned item to be
 * marked inactive.
 */
namespace Lansazo.WcfService
{
    using Lansazo.DataAccess;
    using Lansazo.General;
    using Lansazo.Utilidades;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.Configuration;
    using System.ServiceProcess;
    using System.Web;

    public partial class Common
    {
        /// <summary>
        /// Returns an empty list, not null, when no account matches both tipoPuc and idAgrup. If
        /// disable is true, VActiva is false for every item; otherwise it takes each account's
        /// EsActivo.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombosByAgrup(int tipoPuc, int idAgrup, bool disable)
        {
            using (MainEntities context = new MainEntities())
            {
                // Descripcion joins CodCuenta, the pnk field and the trimmed NomCuenta.
                IEnumerable<CuentasUI> enumerableCuentasUI = context.Cuentas
                                                                    .Where(x => x.IdTipoPuc == tipoPuc && x.IdGrupoCuenta == idAgrup)
                                                                    .OrderBy(x => x.CodCuenta)
                                                                    .Select(x => new CuentasUI
                                                                    {
                                                                        Codigo = x.IdCuenta,
                                                                        CodCuenta = x.CodCuenta,
                                                                        Descripcion = x.CodCuenta + pnk + x.NomCuenta.Trim(),
                                                                        IdCuentaTipo = x.IdCuentaTipo,
                                                                        ValorBase = x.ValorBase,
                                                                        ValorPorc = x.ValorPorcentaje,
                                                                        VActiva = disable ? false : x.EsActivo,
                                                                        EsDeducible = x.EsDeducible,
                                                                        EsNotGAAP = x.EsNotGAAP,
                                                                        EsIFRS = x.EsIFRS
                                                                    }).ToList();

                // ToList has already run the query while the context was open. Returning the
                // deferred query instead would fail on enumeration once the using block disposes
                // the context.
                return enumerableCuentasUI;
            }
        }
    }
}
