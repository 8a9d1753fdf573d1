/*
 * Copies a Permisos_ControlesPorUsuarios_Grid row into a new instance, assigning thirteen
 * properties under the same names, from the keys through the column caption, visibility, width,
 * decimals, filter type and order; the empty constructor gives a blank instance.
 */
namespace Lansazo.DataAccess
{
    public partial class Permisos_ControlesPorUsuarios_Grid_NoRef
    {
        public Permisos_ControlesPorUsuarios_Grid_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Permisos_ControlesPorUsuarios_Grid_NoRef(Permisos_ControlesPorUsuarios_Grid source)
        {
            // A null source fails here with NullReferenceException.
            IdPersonalizado = source.IdPersonalizado;
            IdInterface = source.IdInterface;
            IdUsuario = source.IdUsuario;
            NomGrid = source.NomGrid;
            BandGrid = source.BandGrid;
            KeyGridColumn = source.KeyGridColumn;
            CaptionGridColumn = source.CaptionGridColumn;
            Visible = source.Visible;
            Width = source.Width;
            NumDecimales = source.NumDecimales;
            IdTipoFiltro = source.IdTipoFiltro;
            EsActivo = source.EsActivo;
            OrderColumn = source.OrderColumn;
        }
    }
}
