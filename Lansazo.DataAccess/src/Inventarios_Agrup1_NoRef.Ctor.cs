/*
 * Gives Inventarios_Agrup1_NoRef an empty constructor and one that copies the five columns of an
 * Inventarios_Agrup1 row into the properties of the same name. A null source throws
 * NullReferenceException.
 */
namespace Lansazo.DataAccess
{
    public partial class Inventarios_Agrup1_NoRef
    {
        public Inventarios_Agrup1_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Inventarios_Agrup1_NoRef(Inventarios_Agrup1 source)
        {
            IdAgrup1 = source.IdAgrup1;
            CodigoAgrup1 = source.CodigoAgrup1;
            NomAgrup1 = source.NomAgrup1;
            EsActivo = source.EsActivo;
            Nota = source.Nota;
        }
    }
}
