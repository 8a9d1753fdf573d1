/*
 * Builds a Calendarios_Festivos_NoRef empty or from a Calendarios_Festivos row, copying IdFestivo,
 * Dia, IdTipo, NomFestivo and DescripFestivo by hand; a null source throws NullReferenceException.
 */
namespace Lansazo.DataAccess
{
    public partial class Calendarios_Festivos_NoRef
    {
        public Calendarios_Festivos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Calendarios_Festivos_NoRef(Calendarios_Festivos source)
        {
            IdFestivo = source.IdFestivo;
            Dia = source.Dia;
            IdTipo = source.IdTipo;
            NomFestivo = source.NomFestivo;
            DescripFestivo = source.DescripFestivo;
        }
    }
}
