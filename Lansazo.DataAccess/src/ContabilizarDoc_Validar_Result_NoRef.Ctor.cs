/*
 * Builds a ContabilizarDoc_Validar_Result_NoRef either empty or by copying the five columns of one
 * ContabilizarDoc_Validar_Result row, the error type and validation texts included.
 */
namespace Lansazo.DataAccess
{
    public partial class ContabilizarDoc_Validar_Result_NoRef
    {
        public ContabilizarDoc_Validar_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public ContabilizarDoc_Validar_Result_NoRef(ContabilizarDoc_Validar_Result source)
        {
            // A null source fails here with NullReferenceException.
            IdTipoError = source.IdTipoError;
            IdInterface = source.IdInterface;
            IdDynamic = source.IdDynamic;
            DescripValid = source.DescripValid;
            MensValid = source.MensValid;
        }
    }
}
