/*
 * Builds lists of contract items for the payroll contract view. Each method opens its own context,
 * writes an Info log entry and filters `VNominaContratos`. It then projects each row to an
 * `EntidadBaseUI` whose `Codigo` is `IdContrato`. Each calls `ToList()` inside the `using`, so the
 * query runs before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns one item per contract whose `IdContrato` is in `IdContratos`. An empty array
        /// matches no rows.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaContratosFillsCombos(int[] IdContratos)
        {
            using (var context = MainEntitiesViews.Create())
            {
                // All three methods log under this same label with no arguments, so log entries
                // don't tell them apart.
                context.LogChannel.Info("NominaContratosFillsCombos", new object[]{  } );

                // `StringConvert` runs in SQL as `STR` with its default width of 10 and no
                // decimals. So `IdContrato` 42 and `SueldoIni` 1500.75 give "        42-
                // 1501". The `double?` casts pick an overload of `StringConvert`, which has none
                // for `int`.
                return context.VNominaContratos
                .Where(w => IdContratos.Contains(w.IdContrato))
                               .Select(
                               sel =>
                                 new Lansazo.DataAccess.EntidadBaseUI
                                 {
                                     Codigo = sel.IdContrato,
                                     Descripcion = System.Data.Entity.SqlServer.SqlFunctions.StringConvert(((double?)(sel.IdContrato))) + "-" + System.Data.Entity.SqlServer.SqlFunctions.StringConvert((double?)sel.SueldoIni),
                                     VActiva = false
                                 }

                               ).ToList();
                        }
        }

        /// <summary>
        /// Lists only contracts flagged `EsActivo`.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaContratosFillsCombosTotal()
        {
            using (var context = MainEntitiesViews.Create())
            {
                context.LogChannel.Info("NominaContratosFillsCombos", new object[]{  } );

                // Each name field is coalesced to "" so that one null field doesn't make the whole
                // `Descripcion` null.
                return context.VNominaContratos
                                .Where(w => w.EsActivo)
                               .Select(
                               sel =>
                                 new Lansazo.DataAccess.EntidadBaseUI
                                 {
                                     Codigo = sel.IdContrato,
                                     Descripcion = (sel.IdentiEmpleado ?? "") + "-" + (sel.NombreEmpleado ?? "") + ": " + (sel.EmpresaNombre ?? ""),
                                     VActiva = false
                                 }

                               ).ToList();
                        }
        }

        /// <summary>
        /// Same text as `NominaContratosFillsCombos`, but filtered by client, and each item has
        /// `VActiva` set to true.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaContratosFillsCombosById(int IdCliente)
        {
            using (var context = MainEntitiesViews.Create())
            {
                context.LogChannel.Info("NominaContratosFillsCombos", new object[]{  } );

                return context.VNominaContratos
                                .Where(w => w.IdCliente == IdCliente)
                               .Select(
                               sel =>
                                 new Lansazo.DataAccess.EntidadBaseUI
                                 {
                                     Codigo = sel.IdContrato,
                                     Descripcion = System.Data.Entity.SqlServer.SqlFunctions.StringConvert(((double?)(sel.IdContrato))) + "-" + System.Data.Entity.SqlServer.SqlFunctions.StringConvert((double?)sel.SueldoIni),
                                     VActiva = true
                                 }

                               ).ToList();
                        }
        }
    }
}
