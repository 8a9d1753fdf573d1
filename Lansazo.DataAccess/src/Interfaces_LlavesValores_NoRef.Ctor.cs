namespace Lansazo.DataAccess
{
    public partial class Interfaces_LlavesValores_NoRef
    {
        public Interfaces_LlavesValores_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Interfaces_LlavesValores_NoRef(Interfaces_LlavesValores source)
        {
            IdKeyValue = source.IdKeyValue;
            IdKey = source.IdKey;
            Valores = source.Valores;
        }
    }
}
