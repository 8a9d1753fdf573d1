/*
 * Fills a new Ciudades_NoRef by assigning six properties from the same-named ones of a Ciudades
 * row; a null source throws on the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class Ciudades_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Ciudades_NoRef(Ciudades source)
        {
            IdCiudad = source.IdCiudad;
            NomCiudad = source.NomCiudad;
            IdDpto = source.IdDpto;
            CodMunicipio = source.CodMunicipio;
            EsEspecial = source.EsEspecial;
            CodLansazoOne = source.CodLansazoOne;
        }
    }
}
