/*
 * Lists the address types as Codigo and Descripcion pairs for combo boxes.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> TipoDireccionFillsCombos()
        {
            MainEntities db = DataLayer.ContextCreate();
            try
            {
                // ToList runs the query before the finally block releases the context through
                // DataLayer.ContextDispose.
                var val = (db.Clientes_TiposDireccion).Select(x => new EntidadBaseUI { Codigo = x.IdTipoDir, Descripcion = x.NomTipoDir }).ToList();
                return val;
            }
            finally
            {
                if (db != null)
                    DataLayer.ContextDispose(db);
            }
        }
    }
}
