using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Works out a quantity discount for an inventory item from its quantity ranges. It returns
        /// -1 when the item has no ranges at all, and 0 when it has ranges but none contains
        /// cantidad or the calculation fails.
        /// </summary>
        public decimal GetDctoProducto(int IdInventario, decimal cantidad, decimal valor)
        {
            List<Inventarios_Dctos_PorCantidades> dctos = new();
            var info = new
            {
                IdInventario = IdInventario,
                cantidad = cantidad
            };

            var dao = new MainEntities();
            try
            {
                // This query is not run yet. Each Count call below sends it to the database again.
                var dctosInventario = dao.Inventarios_Dctos_PorCantidades
                    .Where(x => x.IdInventario == info.IdInventario);
                if (dctosInventario.Count() > 0)
                {
                    // Both range ends are inclusive, so with a range of 10–20 a cantidad of
                    // exactly 10 or 20 matches.
                    dctos = dctosInventario
                        .Where(x => x.RangoIni <= info.cantidad && x.RangoFin >= info.cantidad).ToList();
                }
                if (dctos.Count > 0)
                {
                    try
                    {
                        // If ranges overlap, the first row returned decides the result. A non-zero
                        // fixed Dcto wins over Porcentaje.
                        var porcent = dctos.FirstOrDefault().Dcto;
                        if (porcent.GetValueOrDefault() != decimal.Zero)
                        {
                            return porcent.GetValueOrDefault();
                        }
                        var porcentaje = dctos.FirstOrDefault().Porcentaje;
                        // The percentage is applied to valor and scaled by lookup value 123. For
                        // example, Porcentaje 5 and valor 200 give 1000 divided by that lookup
                        // value. A null Porcentaje gives 0.
                        return porcentaje.GetValueOrDefault() * valor / new decimal(Lookup.GetInt(123));
                    }
                    catch (Exception exc)
                    {
                        // A failure, such as division by a zero lookup value, is logged here, and
                        // the method goes on to return 0.
                        Tools.escribirLogFile(Tools.ExceptionMessage("400", exc.Source, "111210", exc.Message));
                    }
                }

                // The -1 marker separates "no discount table for the item" from "no range
                // matched", which returns 0.
                if (dctosInventario.Count() == 0)
                    return -1;
            }
            finally
            {
                if (dao != null)
                {
                    dao.Dispose();
                }
            }

            return 0;
        }
    }
}
