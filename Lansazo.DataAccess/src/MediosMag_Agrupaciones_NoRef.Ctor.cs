/*
 * Builds a MediosMag_Agrupaciones_NoRef either empty or from a MediosMag_Agrupaciones row by
 * copying its four columns; both collection properties stay null.
 */
namespace Lansazo.DataAccess
{
    public partial class MediosMag_Agrupaciones_NoRef
    {
        public MediosMag_Agrupaciones_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public MediosMag_Agrupaciones_NoRef(MediosMag_Agrupaciones source)
        {
            IdAgrup = source.IdAgrup;
            NomAgrup = source.NomAgrup;
            ValorBase = source.ValorBase;
            EsSistema = source.EsSistema;
        }
    }
}
