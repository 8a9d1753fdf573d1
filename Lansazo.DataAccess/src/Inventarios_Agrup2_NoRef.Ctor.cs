/*
 * Gives Inventarios_Agrup2_NoRef an empty constructor and one that copies the five columns of an
 * Inventarios_Agrup2 row into the properties of the same name. A null source throws
 * NullReferenceException.
 */
namespace Lansazo.DataAccess
{
    public partial class Inventarios_Agrup2_NoRef
    {
        public Inventarios_Agrup2_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Inventarios_Agrup2_NoRef(Inventarios_Agrup2 source)
        {
            IdAgrup2 = source.IdAgrup2;
            CodigoAgrup2 = source.CodigoAgrup2;
            NomAgrup2 = source.NomAgrup2;
            EsActivo = source.EsActivo;
            Nota = source.Nota;
        }
    }
}
