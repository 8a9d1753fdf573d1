/*
 * Saves one overtime movement's quantity and returns its amount. Rows with the same header,
 * employee and item are looked up first: one match is updated in place, none means an insert, and
 * several are each deleted in their own context before the incoming movement is inserted. After a
 * save, the stored procedure RecalcNominaHorasExtra runs and the amount is read back.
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
		public decimal NominaHorasExtraSaveChanges(Nomina_Movimientos nomMov)
		{
			using (var dm = new MainEntities())
			{
				var mov = dm.Nomina_Movimientos.Where(t =>
						t.IdEncab == nomMov.IdEncab &&
						t.IdCliente == nomMov.IdCliente &&
						t.IdItem == nomMov.IdItem);

				if (mov.Count() == 1)
				{
					mov.First().Cantidad = nomMov.Cantidad;
					nomMov = mov.First();
					nomMov.MarkAsModified();
				}
				else
					nomMov.MarkAsAdded();

				if (mov.Count() > 1)
				{
					foreach (var m in mov.ToList())
					{
						using (var dmm = new MainEntities())
						{
							m.MarkAsDeleted();
							dmm.ApplyChanges(m);
							if (dmm.SaveChanges() > 0)
								m.MarkAsUnchanged();
						}
					}
				}

				decimal result = default(decimal);
				// An empty quantity returns 0 unsaved for service type 9; for any other service it
				// turns the save into a delete.
				if (HelperM.IsNullDecimal(nomMov.Cantidad) && HelperM.GetServicioTipo(nomMov.IdServ) == 9)
					return 0;

				if (HelperM.IsNullDecimal(nomMov.Cantidad))
					nomMov.MarkAsDeleted();

				dm.ApplyChanges(nomMov);
				if (dm.SaveChanges() > 0)
				{
					nomMov.MarkAsUnchanged();
					try
					{
						var p = new ObjectParameter("exito", typeof(int));

						dm.RecalcNominaHorasExtra(nomMov.IdCliente, nomMov.IdEncabNom, nomMov.IdEncabNomMov, p);

						// The amount is quantity times ValorUnit, or ValorUnitInferior when
						// ValorUnit is 0, so 3 at 12500 gives 37500. No matching row gives -1,
						// while an exito other than 1, or a save that writes no rows, leaves 0.
						if ((int?)p.Value == 1)
							result =
								dm.Nomina_Movimientos.Where(t => t.IdEncabNomMov == nomMov.IdEncabNomMov)
									.Select(t => t.Cantidad * (t.ValorUnit != 0 ? t.ValorUnit : t.ValorUnitInferior))
									.DefaultIfEmpty(-1)
									.FirstOrDefault();
					}
					catch (Exception)
					{
						result = dm.Nomina_Movimientos.Where(t => t.IdEncabNomMov == nomMov.IdEncabNomMov)
								.Select(t => t.Cantidad * (t.ValorUnit != 0 ? t.ValorUnit : t.ValorUnitInferior))
								.DefaultIfEmpty(-1)
								.FirstOrDefault();
					}
				}

				return result;
			}
		}
	}
}
