/*
 * Plain property bag for one control-permission row keyed by user, with no serialization
 * attributes, change tracking or notifications; unlike the version-keyed types it uses a short?
 * filter type and non-nullable EsRequerido and EsActivoDenegar.
 */
namespace Lansazo.DataAccess
{
	public class VPermisosControlPorUsuarios_NoRef
	{
		public int IdUsuario
		{
			get; set;
		}

		public int IdControl
		{
			get; set;
		}

		public int IdControlInt
		{
			get; set;
		}

		public int? IdInterface
		{
			get; set;
		}

		public bool? EsActivo
		{
			get; set;
		}

		public string ValorDefault
		{
			get; set;
		}

		public string ListaItems
		{
			get; set;
		}

		public string Titulo
		{
			get; set;
		}

		public bool EsRequerido
		{
			get; set;
		}

		public short? IdTipoFiltro
		{
			get; set;
		}

		public int? Columnas
		{
			get; set;
		}

		public int? Filas
		{
			get; set;
		}

		public bool EsActivoDenegar
		{
			get; set;
		}
	}
}
