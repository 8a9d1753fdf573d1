/*
 * Reads the two-character accounts of one chart type from the database and maps them to display
 * rows sorted by code.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using Lansazo.DataAccess;
    
    public partial class Common
    {
		#region Cuentas

		public IEnumerable<CuentasUI> GetCuentasMayores(int idtipopuc)
		{
			// The context is disposed when this block ends, so the query must be materialized
			// inside it.
			using (MainEntities db = new MainEntities())
			{
				// ToList runs the query before disposal. The IFRS label falls back per field, so
				// an empty CodCuentaIFRS with CodCuenta "11" starts the label with "11".
				return db.Cuentas.Where(p => p.CodCuenta.Length == 2 && p.IdTipoPuc == idtipopuc).OrderBy(p => p.CodCuenta).Select(p => new CuentasUI
				{
					Codigo = p.IdCuenta,
					CodCuenta = p.CodCuenta,
					Descripcion = (p.CodCuenta + this.pnk) + p.NomCuenta.Trim(),
					IdCuentaTipo = p.IdCuentaTipo,
					IdGrupoCuenta = p.IdGrupoCuenta,
					ValorBase = p.ValorBase,
					ValorPorc = p.ValorPorcentaje,
					EsDeducible = p.EsDeducible,
					EsNotGAAP = p.EsNotGAAP,
					EsIFRS = p.EsIFRS,
					VActiva = true,
					DescripcionIFRS = ((String.IsNullOrEmpty(p.CodCuentaIFRS) ? p.CodCuenta : p.CodCuentaIFRS) + this.pnk) + (String.IsNullOrEmpty(p.NomCuentaIFRS) ? p.NomCuenta.Trim() : p.NomCuentaIFRS.Trim())
				}).ToList();
			}
		}

		#endregion
	}
}
