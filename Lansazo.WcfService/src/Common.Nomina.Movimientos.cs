/*
 * Payroll item lookups, saving of payroll movement graphs and a stored-procedure call for
 * liquidated days, each opening and disposing its own MainEntities context. Save and the day
 * calculation log exceptions instead of throwing, and report failure as 0 or null.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		public List<NominaItemsUI> NominaItemsFillCombos(params int?[] idclasif)
		{
			using (var dm = new MainEntities())
			{
				// With no arguments Count is 0 and every item is returned;
				// NominaItemsFillCombos(3) returns only items whose IdClasif is 3.
				int Count = idclasif.Count();
				return (dm.Nomina_Items.Where(i => Count == 0 || idclasif.Contains(i.IdClasif)).Select(i => new NominaItemsUI()
				{
					Codigo = i.IdItem,
					Descripcion = i.NomItem,
					VActiva = i.EsActivo,
					IdClasif = i.IdClasif,
					CargarDias = i.EsCargarCantidad,
					Valor = i.ValorItem
				})).ToList();
			}
		}

		public int NominaMovimientosSaveChanges(Nomina_Movimientos nMov)
		{
			using (var dm = new MainEntities())
			{
				dm.ApplyChanges(nMov);
				bool hasErrores = false;
				try
				{
					hasErrores = dm.SaveChanges() > 0;
				}
				catch (Exception ex)
				{
					Logs.LogError("Error al guardar NominaMovimientosSaveChanges", (ex.InnerException ?? ex).Message, " stackTrace ", ex.StackTrace);
				}
				// Returns the header id only when SaveChanges wrote at least one row; nothing
				// written or a logged exception gives 0.
				return hasErrores ? nMov.IdEncabNomMov : 0;
			}
		}

		public IEnumerable<GetCalcularDiasLiquidados_Result> GetCalcularDiasLiquidados(DateTime fechaIni, DateTime fechaFin, string idContrato, decimal diasNomina)
		{
			try
			{
				using (var dm = new MainEntities())
				{
					// ToList runs the procedure before the context is disposed.
					return dm.GetCalcularDiasLiquidados(fechaIni, fechaFin, idContrato, diasNomina).ToList();
				}
			}
			catch (Exception ex)
			{
				Logs.LogError("Error en GetCalcularDiasLiquidados", ex.StackTrace);
			}

			// Reached only after an exception was logged.
			return null;
		}
	}
}
