/*
 * Returns 1 when Encabezados_Cont holds any row for the given header id, and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public int EncabezadosContCantidad(int? IdEncabe)
        {
            int cantidad = 0;

            using (MainEntities db = new MainEntities())
            {
                // A null id turns the filter into x.IdEncab == x.IdEncab, so the count then covers
                // rows of any header.
                if (db.Encabezados_Cont.AsNoTracking()
                        .Where(x => x.IdEncab == (IdEncabe ?? x.IdEncab))
                        .Count() > 0)
                {
                    cantidad = 1;
                }
            }

            return cantidad;
        }

    }
}
