/*
 * Runs the repair-vehicle and brand queries and checks a brand before it is saved. Every method
 * opens its own MainEntities context and disposes it in a finally block. Query results are
 * materialised with ToList before that disposal, so the returned lists no longer need the closed
 * context. AutomotoresFind turns its non-empty filter strings into an Entity SQL condition with
 * matching parameters, and falls back to the whole ordered table when no filter applies. The brand
 * methods fetch brands by number, compute the next brand number and validate a brand, reporting
 * the first rule it breaks as a code and a message.
 */
using System.Collections.Generic;
using System.Linq;
namespace Lansazo.WcfService
{
	public partial class Common
	{
		public IEnumerable<Lansazo.DataAccess.Reparacion_Automotores> AutomotoresFind(bool todos, string Placa, string Chasis, string Motor, string CodInventario)
		{
			string where = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> lstParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (todos==false)
			{
				if (Placa.Length > 0)
				{
					where = where + ((where.Length > 0) ? (" and it.NumPlaca like @Placa") : "it.NumPlaca like @Placa");
					lstParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Placa", Placa));
				}
				if (Chasis.Length > 0)
				{
					where = where + ((where.Length > 0) ? (" and it.NumSerieChasis like @Chasis") : "it.NumSerieChasis like @Chasis");
					lstParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Chasis", Chasis));
				}
				if (Motor.Length > 0)
				{
					where = where + ((where.Length > 0) ? (" and it.NumMotor like @Motor") : "it.NumMotor like @Motor");
					lstParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Motor", Motor));
				}
				if (CodInventario.Length > 0)
				{
					where = where + ((where.Length > 0) ? (" and it.CodInventario like @CodInventario") : "it.CodInventario like @CodInventario");
					lstParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("CodInventario", CodInventario));
				}
			}
			Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
			try
			{
				if (todos || where.Length == 0)
				{
					return db.Reparacion_Automotores.OrderBy(it => it.IdAutomotor).ToList();
				}
				else
				{
					System.Data.Entity.Core.Objects.ObjectSet<Lansazo.DataAccess.Reparacion_Automotores> set = CreateNoTrackingSet<Lansazo.DataAccess.Reparacion_Automotores>(db);
					set.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
					// The @ names in the condition must match the ObjectParameter names added
					// above, and "it" is the Entity SQL alias for the row.
					System.Data.Entity.Core.Objects.ObjectQuery<Lansazo.DataAccess.Reparacion_Automotores> query = set.Where(where, lstParameters.ToArray());
					// This is sorted by IdAutomotor, like the unfiltered branch, so both paths
					// return rows in the same order.
					return query.OrderBy(it => it.IdAutomotor).ToList();
				}
			}
			finally
			{
				if (db != null)
				{
					db.Dispose();
				}
			}
		}

		public IEnumerable<Lansazo.DataAccess.Reparacion_Automotores> AutomotoresGet(string[] ids)
		{
			// The array is wrapped so the query captures it and translates Contains into an IN
			// list; an empty array gives an empty result.
			var lstobj = new
			{
				ids = ids
			};
			Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
			try
			{
				System.Data.Entity.Infrastructure.DbQuery<Lansazo.DataAccess.Reparacion_Automotores> query = db.Reparacion_Automotores;
				return query.Where(it => lstobj.ids.Contains(it.IdAutomotor)).ToList();
			}
			finally
			{
				if (db != null)
				{
					db.Dispose();
				}
			}
		}
		public IEnumerable<Lansazo.DataAccess.CombosUI2> AutomotoresFillsCombos()
		{
			Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
			try
			{
				System.Data.Entity.Infrastructure.DbQuery<Lansazo.DataAccess.Reparacion_Automotores> query = db.Reparacion_Automotores;
				// Descripcion falls back to plate, pnk and brand name when NomAutomotor is empty,
				// otherwise it is IdAutomotor, pnk and NomAutomotor. IdTipo carries the client id,
				// and every entry is marked active.
				return query.OrderBy(it => it.IdAutomotor).Select(it => new Lansazo.DataAccess.CombosUI2()
				{
					Codigo = it.IdAutomotor,
					Descripcion = (string.IsNullOrEmpty(it.NomAutomotor)) ? it.NumPlaca + pnk + it.Reparacion_Marcas.NomMarca : it.IdAutomotor + pnk + it.NomAutomotor,
					IdTipo = it.IdCliente,
					VActiva = true
				}).ToList();
			}
			finally
			{
				if (db != null)
				{
					db.Dispose();
				}
			}
		}
		public IEnumerable<Lansazo.DataAccess.Reparacion_Marcas> ReparacionMarcasGet(int[] ids)
		{
			var lstobj = new
			{
				ids = ids
			};
			Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
			try
			{
				System.Data.Entity.Infrastructure.DbQuery<Lansazo.DataAccess.Reparacion_Marcas> query = db.Reparacion_Marcas;
				return query.Where(it => lstobj.ids.Contains(it.IdMarca)).ToList();
			}
			finally
			{
				if (db != null)
				{
					db.Dispose();
				}
			}
		}
		public int ReparacionMarcasMaxima()
		{
			Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
			try
			{
				System.Data.Entity.Infrastructure.DbQuery<Lansazo.DataAccess.Reparacion_Marcas> query = db.Reparacion_Marcas;
				// DefaultIfEmpty makes an empty table yield 0, so the result is 1. If the highest
				// stored number is 7, the result is 8.
				return query.Select(it => it.IdMarca).DefaultIfEmpty().Max() + 1;
			}
			finally
			{
				if (db != null)
				{
					db.Dispose();
				}
			}
		}
		// True when a brand with that number is already stored (BuildModificacionUI refuses a new brand that repeats it).
		private bool IdMarcaExists(int idMarca)
		{
			Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
			try
			{
				System.Data.Entity.Infrastructure.DbQuery<Lansazo.DataAccess.Reparacion_Marcas> query = db.Reparacion_Marcas;
				return query.Any(it => it.IdMarca == idMarca);
			}
			finally
			{
				if (db != null)
				{
					db.Dispose();
				}
			}
		}
		/// <summary>
		/// Completo 0 with an empty Mensaje means the brand passed or was marked Deleted. Otherwise
		/// the first failed rule sets the code: 102 for no number, 103 for no name, 107 for no
		/// type, 104 for a duplicate.
		/// </summary>
		private Lansazo.DataAccess.ModificacionUI_V2 BuildModificacionUI(Lansazo.DataAccess.Reparacion_Marcas cosaMarca)
		{
			Lansazo.DataAccess.ModificacionUI_V2 response = new Lansazo.DataAccess.ModificacionUI_V2();
			response.Completo = 0;
			response.Mensaje = "";
			if (cosaMarca.EntityState == Lansazo.DataAccess.EntityStateLocal.Deleted)
			{
				return response;
			}
			if (cosaMarca.IdMarca == 0)
			{
				response.Completo = 102;
				response.Mensaje = "No puede guardar una Marca sin Codigo";
				return response;
			}
			if (string.IsNullOrEmpty(cosaMarca.NomMarca))
			{
				response.Completo = 103;
				response.Mensaje = "No puede guardar una Marca sin Descripcion";
				return response;
			}
			if (cosaMarca.IdTipo == 0)
			{
				response.Completo = 107;
				response.Mensaje = "No puede guardar una Marca sin Tipo";
				return response;
			}
			// Only brands marked Added are checked against stored numbers, and this check runs
			// only after the field checks pass.
			if (cosaMarca.EntityState == Lansazo.DataAccess.EntityStateLocal.Added)
			{
				if (IdMarcaExists(cosaMarca.IdMarca))
				{
					response.Completo = 104;
					response.Mensaje = "No puede repetir la Descripcion";
					return response;
				}
			}
			return response;
		}
	}
}
