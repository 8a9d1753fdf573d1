/*
 * Lists every magnetic-media grouping as a combo entry, with its id as the code and its name as
 * the description, all marked active.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> MediosAgrupacionesFillCombos()
        {
            MainEntities contx = new MainEntities();
            try
            {
                var lst = contx.MediosMag_Agrupaciones.AsNoTracking().Select(cr => new EntidadBaseUI { Codigo = cr.IdAgrup, Descripcion = cr.NomAgrup, VActiva = true });
                // ToList runs the query before the finally block disposes the context, so the
                // caller gets loaded objects and not a query over a disposed context.
                return lst.ToList();
            }
            finally
            {
                if (contx != null) contx.Dispose();
            }
        }
    }
}
