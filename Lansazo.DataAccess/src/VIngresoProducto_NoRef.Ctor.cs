/*
 * Builds a copy of a VIngresoProducto row by assigning six of its columns one at a time; a null
 * source throws on the first read.
 */
namespace Lansazo.DataAccess
{
    public partial class VIngresoProducto_NoRef
    {
        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public VIngresoProducto_NoRef(VIngresoProducto source)
        {
            MovBase = source.MovBase;
            Inventario = source.Inventario;
            IdEncabMov = source.IdEncabMov;
            IdEncabMovBase = source.IdEncabMovBase;
            CantidadTeo = source.CantidadTeo;
            Diferencia = source.Diferencia;
        }
    }
}
