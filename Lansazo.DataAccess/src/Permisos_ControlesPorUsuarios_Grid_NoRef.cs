/*
 * Carries the same column settings and ids as the tracked grid entity as plain auto-properties,
 * with references to the _NoRef interface and user types. It has no change tracking, notifications
 * or syncing between ids and references.
 */
namespace Lansazo.DataAccess
{
    public partial class Permisos_ControlesPorUsuarios_Grid_NoRef
    {
        public int IdPersonalizado { get; set; }

        public int IdInterface { get; set; }

        public int IdUsuario { get; set; }

        public string NomGrid { get; set; }

        public int BandGrid { get; set; }

        public string KeyGridColumn { get; set; }

        public string CaptionGridColumn { get; set; }

        public bool? Visible { get; set; }

        public int? Width { get; set; }

        public short? NumDecimales { get; set; }

        public short? IdTipoFiltro { get; set; }

        public bool EsActivo { get; set; }

        public int? OrderColumn { get; set; }

        /// <summary>
        /// Declared virtual, so a derived type may override how the reference is obtained. Nothing
        /// here keeps IdInterface in line with it.
        /// </summary>
        public virtual Permisos_Interfaces_NoRef Permisos_Interfaces { get; set; }

        public virtual Usuarios_NoRef Usuarios { get; set; }
    }
}
