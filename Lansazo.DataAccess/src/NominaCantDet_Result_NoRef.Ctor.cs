/*
 * Builds a NominaCantDet_Result_NoRef either empty or as a copy of every column of one
 * NominaCantDet_Result row.
 */
namespace Lansazo.DataAccess
{
    public partial class NominaCantDet_Result_NoRef
    {
        public NominaCantDet_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public NominaCantDet_Result_NoRef(NominaCantDet_Result source)
        {
            // A null source throws NullReferenceException here. The numbers and flags are copied
            // by value, and the two strings are shared, which is harmless because strings cannot
            // change.
            idcliente = source.idcliente;
            Cantidad = source.Cantidad;
            iditem1 = source.iditem1;
            NomItem = source.NomItem;
            IdItem2 = source.IdItem2;
            NomItem2 = source.NomItem2;
            esItem = source.esItem;
        }
    }
}
