/*
 * Read-only lookups for clients, professions, employees and bank product codes. Each method opens
 * its own data context, runs one query and calls ToList before the context is disposed, so callers
 * receive materialized lists rather than deferred queries.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Web;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		public int GetDiasVencidos(int idCliente, DateTime? fechaActDoc)
		{
			using (var entity = new MainEntities())
			{
				// A null date is passed on as null; otherwise it goes as a "yyyy-MM-dd" string.
				var qryResults = entity.GetEstadoCuenta(idCliente, null, fechaActDoc?.ToString("yyyy-MM-dd"));
				// Only rows without an IdMovenFin value count toward the overdue days.
				var qry = qryResults.Where(r => !r.IdMovenFin.HasValue).Select(r => r.dias_vencidos);
				// ToList runs the query first, so Max is computed in memory over the selected
				// values.
				var diasVencidos = qry.ToList().Max();
				return diasVencidos.ToI();
			}
		}

		public IEnumerable<EntidadBaseUI> ClientesProfesionesFillCombos()
		{
			using (var entity = new MainEntities())
			{
				var query = from q in entity.Clientes_Profesiones
							select new EntidadBaseUI
							{
								Codigo = q.IdProfesion,
								Descripcion = q.NomProfesion,
								VActiva = true,
							};

				// Distinct compares all three projected values before the list is sorted by
				// description.
				var result = query.Distinct().OrderBy(q => q.Descripcion);

				return result.ToList();
			}
		}

		public IEnumerable<Clientes_Empleados> ClientesEmpleadosGet(int[] ids)
		{
			using (var entity = new MainEntities())
			{
				// Contains becomes an IN filter on IdCliente, so an empty array yields an empty
				// list.
				return entity.Clientes_Empleados.Where(e => ids.Contains(e.IdCliente)).ToList();
			}
		}

		public IEnumerable<TiposBancosUI> TiposProductosBancosGet()
		{
			using (var entity = new MainEntities())
			{
				var query = from q in entity.Clientes_Bancos_Tipos_Productos
							select new TiposBancosUI
							{
								IdTipo = q.IdTipo,
								CodTipoBancolombia = q.CodTipo_1007,
								CodTipoDavivienda = q.CodTipo,
								CodTipoAvVillas = q.CodTipo_052,
								CodTipoBancoOccidente = q.CodTipo_023,
							};

				return query.ToList();
			}
		}
		
		public IEnumerable<EntidadBaseUI> CodigosBancosGet(int IdBancoEmp)
		{
			using (var entity = new MainEntities())
			{
				// Rows are matched on IdCliente1, and each row's IdCliente2 is returned as the
				// code.
				var query = from q in entity.Clientes_Bancos_Codigos
							where q.IdCliente1 == IdBancoEmp
							select new EntidadBaseUI
							{
								Codigo = q.IdCliente2,
								Descripcion = q.Codigo,
							};

				return query.ToList();
			}
		}

		public IEnumerable<VEmpleadosBancos> CuentasEmpleadosFillCombos(int idcliente)
		{
			using (var entity = new MainEntitiesViews())
			{
				var query = from q in entity.VEmpleadosBancos
							where q.IdCliente == idcliente
							select q;

				return query.ToList();
			}
		}		
	}
}
