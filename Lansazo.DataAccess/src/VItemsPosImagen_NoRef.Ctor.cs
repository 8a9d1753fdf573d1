/*
 * Copies ten columns of a VItemsPosImagen row, including Recurso, which the VItemsPos copy does
 * not carry.
 */
namespace Lansazo.DataAccess
{
    public partial class VItemsPosImagen_NoRef
    {
        /// <summary>
        /// Declared so the parameterless form stays available, because a class with any declared
        /// constructor gets no default one.
        /// </summary>
        public VItemsPosImagen_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VItemsPosImagen_NoRef(VItemsPosImagen source)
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
            Recurso = source.Recurso;
        }
    }
}
