/*
 * Copies nine columns of a VItemsPos row; a null source throws NullReferenceException at the first
 * read.
 */
namespace Lansazo.DataAccess
{
    public partial class VItemsPos_NoRef
    {
        /// <summary>
        /// Declared alongside the copying constructor so new VItemsPos_NoRef() still compiles,
        /// since any declared constructor removes the compiler's default one.
        /// </summary>
        public VItemsPos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VItemsPos_NoRef(VItemsPos source)
        {
            IdItem = source.IdItem;
            IdUsuario = source.IdUsuario;
            IdInventario = source.IdInventario;
            IdAgrup = source.IdAgrup;
            IdTipo = source.IdTipo;
            Orden = source.Orden;
            CodInventario = source.CodInventario;
            NomInventario = source.NomInventario;
            NomAgrup1 = source.NomAgrup1;
        }
    }
}
