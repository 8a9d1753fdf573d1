/*
 * Returns equivalence rows for electronic documents, either all of them or filtered by any mix of
 * identification, inventory code and accounting code, and sets up the class's static trace switch
 * and bypass endpoint list. Each non-empty criterion adds a text predicate clause and a matching
 * named ObjectParameter, and both go to Where on a no-tracking set.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		public IEnumerable<DocElectronicos_Equivalencias> DocElectronicosEquivalenciasFind(bool todos, string identificacion, string idInventario, string idContab)
		{
			string filtro = "";
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			if (!todos)
			{
				// A null argument throws here; an empty one skips that criterion.
				if (identificacion.Length > 0)
				{
					filtro = filtro + "(x.Identificacion = @identificacion)";
					parametros.Add(new ObjectParameter("identificacion", identificacion));
				}
				if (idInventario.Length > 0)
				{
					// " AND " is added only after an earlier clause, so only idContab gives
					// "(x.IdContab = @idContab)".
					filtro = filtro + (filtro.Length > 0 ? " AND " : "") + "(x.IdInventario = @idInventario)";
					// Non-numeric text throws FormatException before any query runs.
					int codInventario = int.Parse(idInventario);
					parametros.Add(new ObjectParameter("idInventario", codInventario));
				}
				if (idContab.Length > 0)
				{
					int codContab = int.Parse(idContab);
					filtro = filtro + (filtro.Length > 0 ? " AND " : "") + "(x.IdContab = @idContab)";
					parametros.Add(new ObjectParameter("idContab", codContab));
				}
			}
			using (MainEntities contexto = new MainEntities())
			{
				// When all three are empty, every row is returned.
				if (todos || filtro.Length == 0)
				{
					return contexto.DocElectronicos_Equivalencias.ToList();
				}
				// ToList runs the query before the context is disposed.
				return this.CreateNoTrackingSet<DocElectronicos_Equivalencias>(contexto).Where(filtro, parametros.ToArray()).ToList();
			}
		}

		/// <summary>
		/// Runs once, before the class is first used.
		/// </summary>
		static Common()
		{
			Common.appSwitch = new TraceSwitch("LansazoWCF", "Entire Application");
			Common.EndPointsByPass = new string[] { "https://localhost:8085/" };
		}
	}
}
