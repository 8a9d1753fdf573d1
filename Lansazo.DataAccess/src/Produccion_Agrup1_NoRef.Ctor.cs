/*
 * Builds a flat Produccion_Agrup1_NoRef from a Produccion_Agrup1 row by assigning its six columns
 * one by one, and a null source throws at the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class Produccion_Agrup1_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Produccion_Agrup1_NoRef(Produccion_Agrup1 source)
        {
            IdAgrup1 = source.IdAgrup1;
            CodigoAgrup1 = source.CodigoAgrup1;
            NomAgrup1 = source.NomAgrup1;
            EsEspecial = source.EsEspecial;
            Nota = source.Nota;
            EsActivo = source.EsActivo;
        }
    }
}
