/*
 * Gives MediosMag_Convenciones_NoRef a parameterless constructor and one that copies the four
 * columns of a MediosMag_Convenciones row; a null source throws NullReferenceException.
 */
namespace Lansazo.DataAccess
{
    public partial class MediosMag_Convenciones_NoRef
    {
        public MediosMag_Convenciones_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public MediosMag_Convenciones_NoRef(MediosMag_Convenciones source)
        {
            IdConvencion = source.IdConvencion;
            CodConvencion = source.CodConvencion;
            NomConvencion = source.NomConvencion;
            Tipo = source.Tipo;
        }
    }
}
