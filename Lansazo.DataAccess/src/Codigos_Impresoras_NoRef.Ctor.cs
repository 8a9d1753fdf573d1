/*
 * Offers an empty constructor and one that copies the five columns of a Codigos_Impresoras into a
 * Codigos_Impresoras_NoRef without copying its change tracker.
 */
namespace Lansazo.DataAccess
{
    public partial class Codigos_Impresoras_NoRef
    {
        public Codigos_Impresoras_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Codigos_Impresoras_NoRef(Codigos_Impresoras source)
        {
            // A null source throws NullReferenceException here.
            IdDriver = source.IdDriver;
            NomDriver = source.NomDriver;
            CodCajon = source.CodCajon;
            EsEspecial = source.EsEspecial;
            NomImpresora = source.NomImpresora;
        }
    }
}
