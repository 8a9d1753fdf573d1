using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.Utilidades;
using System.Text;
using System.Linq;
using System.Data.Entity.Core.Objects;
using Lansazo.General;
using System;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
		public IEnumerable<VEncabezados> AuditoriaEncabezadosFind(bool todos, string opera, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal)
		{
			// Holds one ObjectParameter for each clause appended to sql; each name must match the
			// @name used in that clause text.
			var values = new List<ObjectParameter>();

			StringBuilder sql = new StringBuilder();

			if (!todos)
			{
				if (Utils.FuncionesCadenas.Len(opera) > 0)
				{
					var Operaciones = Utils.FuncionesCadenas.VAL(opera);

					// Every clause starts with " AND "; the leading one is removed before the
					// predicate is used.
					sql.Append(" AND it.Sist_TipoOperacion = " + "@Operaciones ");

					values.Add(new ObjectParameter("Operaciones", Operaciones));
				}

				if (Utils.FuncionesCadenas.Len(documentos) > 0)
				{
					var Documento = Utils.FuncionesCadenas.VAL(documentos);

					sql.Append(" AND it.IdDocumento = " + "@Documentos ");

					values.Add(new ObjectParameter("Documentos", Documento));
				}

				if (Utils.FuncionesCadenas.Len(empresa) > 0)
				{
					var Empresa = Utils.FuncionesCadenas.VAL(empresa);

					sql.Append(" AND it.IdEmpresa = " + "@Empresa ");

					values.Add(new ObjectParameter("Empresa", Empresa));
				}

				if (Utils.FuncionesCadenas.Len(numDocumento) > 0)
				{
					var Numero = Utils.FuncionesCadenas.VAL(numDocumento);

					sql.Append(" AND it.NumDocumento = " + "@Numero ");

					values.Add(new ObjectParameter("Numero", Numero));
				}

				if (Utils.FuncionesCadenas.Len(idCliente1) > 0)
				{
					var Cliente1 = Utils.FuncionesCadenas.VAL(idCliente1);

					sql.Append(" AND it.IdCliente1 = " + "@Cliente1 ");

					values.Add(new ObjectParameter("Cliente1", Cliente1));
				}

				// A default DateTime (year 1) is earlier than 1900, so leaving fechaini unset adds
				// no lower bound. The same check on fechafin adds no upper bound.
				if (Convert.ToDateTime(fechaini) > Convert.ToDateTime("01/01/1900"))
				{
					sql.Append(" AND it.Fecha >= @FechaIni ");

					values.Add(new ObjectParameter("FechaIni", fechaini));
				}

				if (Convert.ToDateTime(fechafin) > Convert.ToDateTime("01/01/1900"))
				{
					sql.Append(" AND it.Fecha <= @FechaFin ");

					values.Add(new ObjectParameter("FechaFin", fechafin));
				}

				if (Utils.FuncionesCadenas.Len(sucursal) > 0)
				{
					var Sucursal = Utils.FuncionesCadenas.VAL(sucursal);

					sql.Append(" AND it.IdSucursal = " + "@Sucursal ");

					values.Add(new ObjectParameter("Sucursal", Sucursal));
				}
			}

			MainEntities contexto = DatabaseOp.MainEntities();

			try
			{
				// Sets Tercero on every Audit_Encabezados row to the Maes_Nombres of the client
				// whose Maes_Numero equals Cliente1_Id, or to an empty string when no client
				// matches.
				contexto.Database.ExecuteSqlCommand("UPDATE MULTLOG.dbo.Audit_Encabezados SET Tercero = ISNULL((SELECT Maes_Nombres FROM MULTLOG.dbo.Maestros_Clientes_Pros WHERE Maestros_Clientes_Pros.Maes_Numero = Audit_Encabezados.Cliente1_Id), '') WHERE 1=1");

				if ((todos == true) || sql.Length == 0)
				{
					// ToList runs the query while the context is still alive. The in-memory
					// OrderBy then sorts by Fecha, and because it is stable, rows with equal Fecha
					// keep their Sist_Fecha order.
					var query = contexto.Audit_Encabezados.AsNoTracking().OrderBy(item => item.Sist_Fecha)
					   .Select(a => new VEncabezados
					   {
						   IdEncab = a.IdEncab,
						   IdEmpresa = a.IdEmpresa,
						   EmpresaNombre = a.AdNomEmpresa,
						   IdDocumento = a.IdDocumento,
						   IdPrefijo = a.IdPrefijo,
						   NumDocumento = a.NumDocumento,
						   Fecha = a.Fecha,
						   IdCliente1 = a.IdCliente1,
						   NombresCliente1 = a.AdNomCliente1,
						   IdCliente2 = a.IdCliente2,
						   NombresCliente2 = a.AdNomCliente2,
						   Nota = a.Nota,
						   IdFormaPago = a.IdFormaPago,
						   IdCliente1_IdDir = a.IdCliente1_IdDir,
						   Direccion = a.AdNomCliente1_Dir,
						   EsAnulado = a.EsAnulado,
						   EsBloqueado = a.EsBloqueado,
						   NumDocumentoExt = a.NumDocumentoExt,
						   Vence = a.Vence,
						   NomPc = a.NomPc,
						   NombreVend = a.AdNomClienteVend,
						   NomDocumento = a.AdNomDocumento,
						   NomSucursal = a.AdNomSucursal,
						   EsDelete = 1,
						   IdSucursal = a.IdSucursal
					   }).ToList().OrderBy(item => item.Fecha).ToList();

					return query;
				}

				ObjectSet<Audit_Encabezados> encab;

				encab = this.CreateNoTrackingSet<Audit_Encabezados>(contexto);

				// Entities read through this set are not attached to the context, matching the
				// AsNoTracking query on the other path.
				encab.MergeOption = MergeOption.NoTracking;

				// " AND " is five characters, so with only opera set the predicate becomes
				// "it.Sist_TipoOperacion = @Operaciones ". In the string form of Where, "it" is
				// the default alias for the entity.
				var wrappedEnts = encab.Where(sql.ToString().Substring(5), values.ToArray()).OrderBy(item => item.Sist_Fecha);

				// Projects the same fields as the unfiltered path, so both branches return
				// identically shaped rows.
				var result = wrappedEnts.Select(a => new VEncabezados
				{
					IdEncab = a.IdEncab,
					IdEmpresa = a.IdEmpresa,
					EmpresaNombre = a.AdNomEmpresa,
					IdDocumento = a.IdDocumento,
					IdPrefijo = a.IdPrefijo,
					NumDocumento = a.NumDocumento,
					Fecha = a.Fecha,
					IdCliente1 = a.IdCliente1,
					NombresCliente1 = a.AdNomCliente1,
					IdCliente2 = a.IdCliente2,
					NombresCliente2 = a.AdNomCliente2,
					Nota = a.Nota,
					IdFormaPago = a.IdFormaPago,
					IdCliente1_IdDir = a.IdCliente1_IdDir,
					Direccion = a.AdNomCliente1_Dir,
					EsAnulado = a.EsAnulado,
					EsBloqueado = a.EsBloqueado,
					NumDocumentoExt = a.NumDocumentoExt,
					Vence = a.Vence,
					NomPc = a.NomPc,
					NombreVend = a.AdNomClienteVend,
					NomDocumento = a.AdNomDocumento,
					NomSucursal = a.AdNomSucursal,
					EsDelete = 1,
					IdSucursal = a.IdSucursal
				}).ToList().OrderBy(item => item.Fecha).ToList();

				return result;
			}
			finally
			{
				// Runs after either return, once the result list is already built.
				if (contexto != null)
				{
					contexto.Dispose();
				}
			}
		}
	}
}
