namespace Lansazo.DataAccess
{
    public partial class Interfaces_Llaves_NoRef
    {
        public Interfaces_Llaves_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Interfaces_Llaves_NoRef(Interfaces_Llaves source)
        {
            IdKey = source.IdKey;
            IdInterface = source.IdInterface;
            IdTipo = source.IdTipo;
            Columnas = source.Columnas;
        }
    }
}
