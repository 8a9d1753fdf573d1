/*
 * Looks up holiday calendar rows and returns them sorted by name. Unless all rows are requested,
 * each supplied filter adds an Entity SQL equality clause and a matching parameter. If no filter
 * is added, the method falls back to the whole table, so passing all-null filters returns every
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data;



namespace Lansazo.WcfService
{
	#region Common
	public partial class Common
	{
		/// <summary>
		/// Obtiene los festivos
		/// </summary>
		/// <param name="Todos">true para indicar que se deben retornar todos</param>
		/// <param name="Nombre">Nombre a consultar</param>
		/// <param name="Descripcion">Descripcion a conulstar</param>
		/// <param name="Fecha">Fecha a consultar</param>
		public List<Calendarios_Festivos> CalendariosFestivosFind(Boolean Todos, dynamic Nombre, dynamic Descripcion, dynamic Fecha)
		{
			List<ObjectParameter> lisParameters = new List<ObjectParameter>();
			String strWhere = "";

			if (!Todos)
			{
				if (Nombre != null)
				{
					// Each clause ends with " and" so that clauses can be chained; the trailing
					// one is cut off before the query runs.
					strWhere = strWhere.Insert(strWhere.Length, " it.NomFestivo = @pNombre and");
					lisParameters.Add(new ObjectParameter("pNombre", Nombre));
				}

				if (Descripcion != null)
				{
					strWhere = strWhere.Insert(strWhere.Length, " it.DescripFestivo = @pDescripcion and");
					lisParameters.Add(new ObjectParameter("pDescripcion", Descripcion));
				}

				// A date equal to the default DateTime (January 1 of year 1) counts as no date.
				if ((Fecha != null) && (Fecha != Convert.ToDateTime("01/01/0001")))
				{
					strWhere = strWhere.Insert(strWhere.Length, " it.Dia = @pFecha and");
					lisParameters.Add(new ObjectParameter("pFecha", Convert.ToDateTime(Fecha)));
				}

			}
			List<Calendarios_Festivos> query;
			using (MainEntities context = new MainEntities())
			{
				if (Todos || (strWhere == ""))
				{
					query = context.Calendarios_Festivos.OrderBy(p => (p.NomFestivo)).ToList();
				}
				else
				{
					ObjectSet<Calendarios_Festivos> objectSet = this.CreateNoTrackingSet<Calendarios_Festivos>(context);
					objectSet.MergeOption = MergeOption.NoTracking;
					// Dropping the last four characters removes the final " and", so " it.Dia =
					// @pFecha and" becomes " it.Dia = @pFecha"; this branch is reached only when
					// strWhere is non-empty.
					ObjectQuery<Calendarios_Festivos> objectQuery = objectSet.Where(strWhere.Substring(0, strWhere.Length - 4), lisParameters.ToArray());
					query = objectQuery.OrderBy(p => (p.NomFestivo)).ToList();
				}

			}

			return query;
		}
	}
	#endregion
}
