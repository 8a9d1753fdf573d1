/*
 * A plain copy of the same fourteen values as auto-properties, without change checks,
 * notification, entity state, change tracking or serialization attributes.
 */
namespace Lansazo.DataAccess
{
	public partial class VPermisosTotales_NoRef
	{
		public int? IdPermiso { get; set; }

		public int IdUsuario { get; set; }

		public string NomUsuario { get; set; }

		public bool? EsRol { get; set; }

		public int IdInterface { get; set; }

		public string NomInterface { get; set; }

		public bool? Consultar { get; set; }

		public bool? Insertar { get; set; }

		public bool? Actualizar { get; set; }

		public bool? Eliminar { get; set; }

		public int? IdInterfaceParent { get; set; }

		public bool? EsEspecial { get; set; }

		public bool UsuarioEsRol { get; set; }

		public bool? EsPorUsuario { get; set; }
	}
}
