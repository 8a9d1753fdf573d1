using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The production routes' combos that IZS_Produccion asks (LansazoServiceRest_Produccion.cs
    /// calls them on Common): the route steps of a document line and of a product, with their process.
    /// </summary>
    public partial class Common
    {
        /// <summary>The route steps of a document line.</summary>
        public List<EntidadBaseUI> MovRutasProduccionFillCombosByMov(int idMov)
        {
            using (var db = new MainEntities())
            {
                return (from r in db.Encabezados_Mov_RutasProduccion
                        join p in db.Produccion_Procesos on r.IdProceso equals p.IdProceso
                        where r.IdEncabMov == idMov
                        orderby r.Orden
                        select new EntidadBaseUI() { Codigo = r.IdRutaEncMov, Descripcion = p.NomProceso }).ToList();
            }
        }

        /// <summary>The route steps given (all when none is given).</summary>
        public List<EntidadBaseUI> MovRutasProduccionFillCombos(int[] idRutas)
        {
            using (var db = new MainEntities())
            {
                return (from r in db.Encabezados_Mov_RutasProduccion
                        join p in db.Produccion_Procesos on r.IdProceso equals p.IdProceso
                        where idRutas == null || idRutas.Contains(r.IdRutaEncMov)
                        orderby r.IdEncabMov, r.Orden
                        select new EntidadBaseUI() { Codigo = r.IdRutaEncMov, Descripcion = p.NomProceso }).ToList();
            }
        }

        /// <summary>The production route of a product: its steps.</summary>
        public List<EntidadBaseUI> InvRutasProduccionFillCombosByInv(int idInv)
        {
            using (var db = new MainEntities())
            {
                return (from r in db.Inventarios_RutasProduccion
                        join p in db.Produccion_Procesos on r.IdProceso equals p.IdProceso
                        where r.IdInventario == idInv
                        orderby r.Orden
                        select new EntidadBaseUI() { Codigo = r.IdRuta, Descripcion = p.NomProceso }).ToList();
            }
        }
    }
}
