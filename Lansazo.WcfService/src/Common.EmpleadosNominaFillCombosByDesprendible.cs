/*
 * Builds code-and-description lists for combo boxes. The first method reads the VClientes view,
 * either unfiltered or limited to one company's active contracts, and the second reads client
 * types minus two fixed ids. Each method opens its own context and disposes it in finally, after
 * ToList has already run the query.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService {
public partial class Common {
		public IEnumerable<EntidadBaseUI> EmpleadosNominaFillCombosByDesprendible(
			int? idEmpresa
		) {
			var context = new MainEntitiesViews();
			try {
				((IObjectContextAdapter) context).ObjectContext.ExecuteStoreCommand("");
				// A null or zero company id both take the unfiltered branch, which also returns
				// inactive contracts.
				if(idEmpresa == 0 || !idEmpresa.HasValue) {
					// Distinct drops rows with the same code, description and flag; a null
					// contract id becomes code 0.
					return context.VClientes
							.AsNoTracking()
							.OrderBy(u => u.Nombres + "" + u.Apellidos)
							.Select(
								u =>
									new EntidadBaseUI {
										Codigo = u.IdContrato ?? 0,
										Descripcion = u.Identificacion + "" + (u.Nombres + "" + u.Apellidos).Trim(),
										VActiva = u.ContratoActivo ?? false,
									}
							)
							.Distinct()
							.ToList();
				}
				// Only rows whose ContratoActivo is true pass, so VActiva is always true here.
				return context.VClientes
						.AsNoTracking()
						.Where(
							u =>
								u.IdEmpresa == idEmpresa &&
								u.ContratoActivo == true
						)
						.OrderBy(u => u.Nombres + "" + u.Apellidos)
						.Select(
							u =>
								new EntidadBaseUI {
									Codigo = u.IdContrato ?? 0,
									Descripcion = u.Identificacion + "" + (u.Nombres + "" + u.Apellidos).Trim(),
									VActiva = u.ContratoActivo ?? false,
								}
						)
						.Distinct()
						.ToList();
			}
			finally {
				if(context != null) {
					((System.IDisposable) context).Dispose();
				}
			}
		}
		public IEnumerable<EntidadBaseUI> ClientesTiposFillsCombos() {
			var context = new MainEntities();
			try {
				// No ordering is applied, so item order is whatever the database returns.
				return context.Clientes_Tipos
						.AsNoTracking()
						.Where(u => u.IdTipo != 102 && u.IdTipo != 121)
						.Select(
							u =>
								new EntidadBaseUI {
									Codigo = u.IdTipo,
									Descripcion = u.NomTipo,
								}
						)
						.ToList();
			}
			finally {
				if(context != null) {
					((System.IDisposable) context).Dispose();
				}
			}
		}

}

}
