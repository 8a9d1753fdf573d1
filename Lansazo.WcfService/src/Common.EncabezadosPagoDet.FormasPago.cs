/*
 * Data access for payment detail headers, their payment methods, grouping and card types, with
 * each method opening its own MainEntities context. Reads use AsNoTracking and call ToList before
 * the context is disposed. Writes go through ApplyChanges on a new context, so the entity's own
 * tracked state decides whether it is inserted, updated or deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		/// <summary>
		/// Deletes every stored row with encP's IdEncab, one context per row, then saves encP;
		/// returns encP.IdEncab if that final save wrote rows, otherwise 0.
		/// </summary>
		public int EncPagoSaveChangesFactPos(Encabezados_PagoDet encP)
		{
			using (var entities = new MainEntities())
			{
				var lisInt = entities.Encabezados_PagoDet
					.Where(t => t.IdEncab == encP.IdEncab);

				if(lisInt.Count() > 0)
				{
					// ToList loads the rows first, so the query is not enumerated while other
					// contexts delete them.
					foreach(var entity in lisInt.ToList())
					{
						using (var mainCont = new MainEntities())
						{
							MarkObjectTracker.MarkAsDeleted(entity);
							mainCont.ApplyChanges(entity);
							if (mainCont.SaveChanges() > 0)
								MarkObjectTracker.MarkAsUnchanged(entity);
						}
					}
				}
				using (var mainCont = new MainEntities())
				{
					mainCont.ApplyChanges(encP);
					return mainCont.SaveChanges() > 0 ? encP.IdEncab : 0;
				}
			}
		}

		public IEnumerable<Encabezados_PagoDet_FormasPago> Encabezados_PagosDet_FormasPagoGet(
			int[] ids)
		{
			using (var entities = new MainEntities())
			{
				var listRet = entities
					.Encabezados_PagoDet_FormasPago
					.AsNoTracking()
					.Where(t => ids.Contains(t.IdFormaPago))
					.ToList();
				return listRet;
			}
		}

		/// <summary>
		/// DefaultIfEmpty makes an empty table give 0, so the result is 1; if the highest
		/// IdFormaPago is 7, the result is 8.
		/// </summary>
		public int Encabezados_PagosDet_FormasPagoMaxima()
		{
			using (var entities = new MainEntities())
			{
				return  entities
					.Encabezados_PagoDet_FormasPago
					.AsNoTracking()
					.Select(t => t.IdFormaPago).DefaultIfEmpty().Max() + 1;
			}
		}

		public EntidadBaseUI Encabezados_PagosDet_FormasPagoSaveChanges(
			Encabezados_PagoDet_FormasPago forPag)
		{
			// Codigo stays 0; VActiva is set to true only when the save writes rows.
			var lisRet = new EntidadBaseUI
			{
				Codigo = 0,
				VActiva = false
			};

			using (var mainCont = new MainEntities())
			{
				mainCont.ApplyChanges(forPag);
				try
				{
					if (mainCont.SaveChanges() > 0)
						lisRet.VActiva = true;
				}
				catch (Exception ex)
				{
					// On failure VActiva stays false and Descripcion carries the handler's
					// message.
					lisRet.Descripcion = ExceptionHandler.HandleException(ex);
				}
			}
			return lisRet;
		}

		/// <summary>
		/// True when any row already uses IdPag as its IdFormaPago.
		/// </summary>
		public Boolean Encabezados_PagosDet_FormasPagoDuplicada(int IdPag)
		{
			Boolean res = false;
			using(var entities = new MainEntities())
			{
				if(entities.Encabezados_PagoDet_FormasPago
					.AsNoTracking()
					.Where(t => t.IdFormaPago == IdPag).Count() > 0)
					res = true;
			}
			return res;
		}

		public List<EntidadBaseUI> Encabezados_PagoDet_AgrupacionFillCombos()
		{
			using (var entities = new MainEntities())
			{
				return entities
						.Encabezados_PagoDet_Agrupacion
						.AsNoTracking()
						.Select(
							t => new EntidadBaseUI
							{
								Codigo = t.IdAgrup,
								Descripcion = t.NomAgrup,
								VActiva = t.EsEspecial
							}
						).ToList();
			}
		}

		public List<EntidadBaseUI> Encabezados_PagoDet_TiposTarjFillCombos()
		{
			using (var entities = new MainEntities())
			{
				return entities
						.Encabezados_PagoDet_TiposTarj
						.AsNoTracking()
						.Select(
							t => new EntidadBaseUI
							{
								Codigo = t.IdTipoTarj,
								Descripcion = t.NomTipoTarj,
								VActiva = t.EsEspecial
							}
						).ToList();
			}
		}
	}
}
