using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that Common.BodegasValidate.cs calls.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// True when the person already manages a warehouse (BodegasValidate refuses a new warehouse
        /// for such a manager: "El personal ya es encargado de un almacen"). No person (null) manages none.
        /// </summary>
        public bool ValidaCantEntidadBodegaporPersonal(int? idPersonalEncargado)
        {
            MainEntities _context = new MainEntities();
            try
            {
                return idPersonalEncargado.HasValue && (from a in _context.Inventarios_Bodegas where a.IdEncargado == idPersonalEncargado select a).Count() > 0;
            }
            finally
            {
                if (_context != null) _context.Dispose();
            }
        }
    }
}
