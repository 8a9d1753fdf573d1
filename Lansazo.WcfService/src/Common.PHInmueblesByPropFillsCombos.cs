/*
 * Reads two lists on one context and joins them in order. First come the units whose own owner
 * column matches, marked active, then the units linked to the owner through the shared-ownership
 * table, marked inactive.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The units of an owner for the combos, in the form of PHInmueblesByInqFillsCombos (Common.PH.GenerarInmuebleInqi.cs):
        /// those the owner holds (IdPropietario), active, then those the owner shares in
        /// PH_Inmuebles_Propietarios, inactive.
        /// </summary>
        public IEnumerable<PHTercerosUI> PHInmueblesByPropFillsCombos(int IdPropietario)
        {
            var retorno = new List<PHTercerosUI>();
            using (var db = new MainEntities())
            {
                // Null owner or tenant columns come out as 0 in the entries.
                retorno = db.PH_Inmuebles.Where(m => m.IdPropietario == IdPropietario).Select(m => new PHTercerosUI()
                {
                    Codigo = m.IdInmueble,
                    Descripcion = m.Direccion,
                    IdPropietario = m.IdPropietario ?? 0,
                    IdInquilino = m.IdInquilinio ?? 0,
                    VActiva = true
                }).ToList();
                // Nothing removes repeats: a unit both held directly and listed as shared appears
                // twice, once active and once inactive.
                retorno.AddRange((from p in db.PH_Inmuebles_Propietarios
                                  join m in db.PH_Inmuebles on p.IdInmueble equals m.IdInmueble
                                  where p.IdPropietario == IdPropietario
                                  select new PHTercerosUI()
                                  {
                                      Codigo = m.IdInmueble,
                                      Descripcion = m.Direccion,
                                      IdPropietario = m.IdPropietario ?? 0,
                                      IdInquilino = m.IdInquilinio ?? 0,
                                      VActiva = false
                                  }).ToList());
            }
            // An owner with no units gets an empty list, not null.
            return retorno;
        }
    }
}
