/*
 * Mirrors VPermisosControlPorVersion member for member with the same names and nullability, but as
 * auto-properties: setting a value here raises no PropertyChanged event and marks no
 * change-tracking state.
 */
namespace Lansazo.DataAccess
{
	public class VPermisosControlPorVersion_NoRef
	{
		public int? IdUsuarioRol
		{
			get; set;
		}

		public int? IdControl
		{
			get; set;
		}

		public int IdControlInt
		{
			get; set;
		}

		public int IdInterface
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

		public bool? EsRequerido
		{
			get; set;
		}

		public int? IdTipoFiltro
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

		public bool? EsActivoDenegar
		{
			get; set;
		}
	}
}
