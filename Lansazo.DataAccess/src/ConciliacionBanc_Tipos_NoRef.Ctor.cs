/*
 * Builds a ConciliacionBanc_Tipos_NoRef either empty or as a column-by-column copy of a
 * ConciliacionBanc_Tipos row; a null source throws NullReferenceException at its first read.
 */
namespace Lansazo.DataAccess
{
    public partial class ConciliacionBanc_Tipos_NoRef
    {
        public ConciliacionBanc_Tipos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public ConciliacionBanc_Tipos_NoRef(ConciliacionBanc_Tipos source)
        {
            IdTipo = source.IdTipo;
            NomTipo = source.NomTipo;
            EsEspecial = source.EsEspecial;
            IdEfecto = source.IdEfecto;
        }
    }
}
