using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
#pragma warning disable SA1600 // Elements should be documented
	public partial class Common
#pragma warning restore SA1600 // Elements should be documented
	{
		/// <summary>
		/// Obtiene las cuentas por Id NIIF para los combos dependientes.
		/// </summary>
		/// <param name="idCuenta">Id de cuenta.</param>
		/// <param name="disable">Bandera para marcar las cuentas como inactivas.</param>
		/// <returns>Cuentas por Id NIIF.</returns>
		public IEnumerable<CuentasUI> CuentasFillsCombosByIdNiif(int[] idCuenta, bool disable)
		{
			using (var db = new MainEntities())
			{
				// Only ids present in idCuenta are returned, ordered by CodCuenta; when IFRS code
				// or name is empty the local code or name is used instead, and disable forces
				// VActiva to false for every row.
				var query = db.Cuentas.Where(ps => idCuenta.Contains(ps.IdCuenta)).OrderBy(ps => ps.CodCuenta).Select(ps => new CuentasUI()
				{
					Codigo = ps.IdCuenta,
					CodCuenta = ps.CodCuenta,
					Descripcion = (string.IsNullOrEmpty(ps.CodCuentaIFRS) ? ps.CodCuenta : ps.CodCuentaIFRS + "  " + ps.CodCuenta + "-") + pnk + (string.IsNullOrEmpty(ps.NomCuentaIFRS) ? ps.NomCuenta.Trim() : ps.NomCuentaIFRS.Trim()),
					IdCuentaTipo = ps.IdCuentaTipo,
					ValorBase = ps.ValorBase,
					ValorPorc = ps.ValorPorcentaje,
					VActiva = disable ? false : ps.EsActivo,
					EsDeducible = ps.EsDeducible,
					EsIFRS = ps.EsIFRS,
					EsNotGAAP = ps.EsNotGAAP,
				});

				// The list is materialised before the context is disposed, since the deferred
				// query would otherwise run after the using block closes it.
				return query.ToList();
			}
		}
	}
}
