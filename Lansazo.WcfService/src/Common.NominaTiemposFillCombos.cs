/*
 * Lists every payroll time row for a combo as id, name and active flag, inactive rows included;
 * the list is built before the context is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> NominaTiemposFillCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                return (db.Nomina_Tiempos)
           .Select(c => new EntidadBaseUI
           {
               Codigo = c.IdTiempo,
               Descripcion = c.NomTiempo,
               VActiva = c.EsActivo,
               

           }).ToList();
            }
        }
    }
}
