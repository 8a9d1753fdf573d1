using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The city lists that IZSR_Ciudades and IZS_Ciudades serve (LansazoServiceRest.CuentasSaveChanges.cs), in
    // the form of Common.CiudadesSaveChanges's CiudadesFillsCombos (the city and its department) and CiudadesFillsCombosdep.
    public partial class Common
    {
        /// <summary>
        /// The cities of the ids given (every city when ids is null), as CiudadesFillsCombos lists them.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosById(bool disable, int[] IdCiudades)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                return (from t in mainEntities.Ciudades
                        join y in mainEntities.Departamentos on t.IdDpto equals y.IdDpto
                        where IdCiudades == null || IdCiudades.Contains(t.IdCiudad)
                        select new EntidadBaseUI
                        {
                            Codigo = t.IdCiudad,
                            Descripcion = t.NomCiudad + " - " + y.NomDpto + "",
                            VActiva = disable
                        }).OrderBy(t => t.Descripcion).ToList();
            }
        }

        /// <summary>
        /// The cities of the departments of a country, as CiudadesFillsCombos lists them.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosByPais(int idPais)
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                return (from t in mainEntities.Ciudades
                        join y in mainEntities.Departamentos on t.IdDpto equals y.IdDpto
                        where y.IdPais == idPais
                        select new EntidadBaseUI
                        {
                            Codigo = t.IdCiudad,
                            Descripcion = t.NomCiudad + " - " + y.NomDpto + ""
                        }).OrderBy(t => t.Descripcion).ToList();
            }
        }
    }
}
