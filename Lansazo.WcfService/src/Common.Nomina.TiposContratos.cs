/*
 * Runs the payroll catalog operations for contract types and contracts: filtered search, existence
 * checks, next-ID calculation, lookup by ID, and validated saving of contract types. Every public
 * method opens and disposes its own MainEntities context, and queries read without tracking, so
 * returned entities are detached and lists are materialized before the context closes. Saving
 * first runs ValidateTipoContrato when ValidateOnSave allows it, then applies the self-tracking
 * entity's state to a fresh context. Save outcomes come back as ModificacionUI_V2 error codes
 * rather than thrown exceptions.
 */
using System.Linq;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		#region "Tipos de Contratos"

		public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Nomina_TiposContratos> NominaTiposContratosFind(bool todos, string idtipo, string descripcion)
		{
			int tipoId = default;
			string filtro = "";
			System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parametros = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
			if (!todos)
			{
				if (string.IsNullOrEmpty(idtipo) == false)
				{
					// Each fragment begins with "and " so fragments can be appended in any
					// combination, and the first four characters are stripped before the query
					// runs. idtipo must be numeric, because int.Parse throws on text such as "A1"
					// and nothing here catches it.
					filtro = $"{filtro}and cast(it.IdTipo as System.String) like cast(@idTipo as System.String) ";
					tipoId = int.Parse(idtipo);
					parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idTipo", tipoId));
				}
				if (string.IsNullOrEmpty(descripcion) == false)
				{
					// Both sides go through ToUpper, so the match ignores case; no wildcards are
					// added, so a partial match needs the caller to put % in descripcion, for
					// example "%PLAZO%".
					filtro = $"{filtro}and ToUpper(it.NomTipo) like ToUpper(@descripcion) ";
					parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("descripcion", descripcion));
				}
			}
			System.Collections.Generic.List<Lansazo.DataAccess.Nomina_TiposContratos> oTipos;
			using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
			{
				if ((todos == true) || string.IsNullOrEmpty(filtro))
				{
					oTipos = dbContext.Nomina_TiposContratos.AsNoTracking().OrderBy(o => o.IdTipo).ToList();
				}
				else
				{
					System.Data.Entity.Core.Objects.ObjectSet<Lansazo.DataAccess.Nomina_TiposContratos> oTipo = this.CreateNoTrackingSet<Lansazo.DataAccess.Nomina_TiposContratos>(dbContext);
					oTipo.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
					// Entity SQL filter built from the fragments above; every user value goes in
					// as an ObjectParameter, and the row alias is "it" per ObjectQuery convention,
					// so the fragments use "it.".
					oTipos = oTipo.Where(filtro.Substring(4), parametros.ToArray()).OrderBy(o => o.IdTipo).ToList();
				}
			} // Fin de instrucciones using
			return oTipos;
		}

		public bool NominaTiposContratosDuplicada(int IdTipo)
		{
			bool duplicada = default;
			duplicada = false;
			using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
			{
				// True when any row already has this IdTipo; validation uses this to reject
				// inserting a key that exists.
				if (dbContext.Nomina_TiposContratos.AsNoTracking().Where(x => x.IdTipo == IdTipo).Count() > 0)
				{
					duplicada = true;
				}
			} // Fin de instrucciones using
			return duplicada;
		}

		/// <summary>
		/// Returns Error 0 with an empty message when the record passes; otherwise the first
		/// failing check sets the code: 102 for IdTipo 0, 103 for an empty Descripcion, 104 for an
		/// Added record whose IdTipo already exists.
		/// </summary>
		private Lansazo.DataAccess.ModificacionUI_V2 ValidateTipoContrato(Lansazo.DataAccess.Nomina_TiposContratos tipo)
		{
			Lansazo.DataAccess.ModificacionUI_V2 appState = new Lansazo.DataAccess.ModificacionUI_V2();
			appState.Error = 0;
			appState.Mensaje = "";
			Lansazo.DataAccess.ModificacionUI_V2 resultado = appState;
			Lansazo.DataAccess.Nomina_TiposContratos registro = tipo;
			Lansazo.DataAccess.EntityStateLocal entityState = registro.EntityState;
			// Records marked Deleted skip every check, so a deletion is never blocked here.
			if (entityState == Lansazo.DataAccess.EntityStateLocal.Deleted)
			{
				return resultado;
			}
			if (registro.IdTipo == 0)
			{
				resultado.Error = 102;
				resultado.Mensaje = "Validando Entity State";
				return resultado;
			}
			if (string.IsNullOrEmpty(registro.Descripcion))
			{
				resultado.Error = 103;
				resultado.Mensaje = "Registrado como eliminado que no existe en la base de datos";
				return resultado;
			}
			// The existence query runs only for Added records, so a Modified record that keeps its
			// own IdTipo is not flagged as a duplicate.
			if (registro.EntityState == Lansazo.DataAccess.EntityStateLocal.Added && NominaTiposContratosDuplicada(registro.IdTipo))
			{
				resultado.Error = 104;
				resultado.Mensaje = "Parece que el estado del registro no es el correcto";
				return resultado;
			}
			return resultado;
		}

		public Lansazo.DataAccess.ModificacionUI_V2 NominaTiposContratosSaveChanges(Lansazo.DataAccess.Nomina_TiposContratos tipo)
		{
			Lansazo.DataAccess.ModificacionUI_V2 validacion, resultado;
			string mensaje;
			try
			{
				Lansazo.DataAccess.ModificacionUI_V2 vResult = new Lansazo.DataAccess.ModificacionUI_V2();
				vResult.Error = 0;
				vResult.Mensaje = "";
				validacion = vResult;
				// When ValidateOnSave returns false the record goes straight to the database, and
				// validacion keeps the Error 0 result built above.
				if (ValidateOnSave())
				{
					validacion = ValidateTipoContrato(tipo);
					if (validacion.Error != 0)
					{
						resultado = validacion;
						return resultado;
					}
				}
				using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
				{
					// ApplyChanges attaches the self-tracking entity and carries its recorded
					// state into the new context, so SaveChanges issues the matching insert,
					// update or delete.
					Lansazo.DataAccess.SelfTrackingEntitiesContextExtensions.ApplyChanges<Lansazo.DataAccess.Nomina_TiposContratos>(dbContext, tipo);
					// A save that affects zero rows is reported as error 105 rather than success.
					if (dbContext.SaveChanges() <= 0)
					{
						resultado = new Lansazo.DataAccess.ModificacionUI_V2 { Error = 105, Mensaje = "Sin efectos de registro en la base de datos" };
						return resultado;
					}
				} // Fin de instrucciones using
				resultado = validacion;
			}
			catch (System.Exception ex)
			{
				Lansazo.General.EventLogger.WriteEntry($"Error exception: {ex.GetBaseException().Message}.\r\n{ex.StackTrace}");
				mensaje = Lansazo.General.ExceptionEX.GetInnerMessage(this, ex);
				// Any exception in the try block, including one from the validation queries,
				// becomes error 106; the message comes from GetInnerMessage and falls back to the
				// stack trace when that is blank.
				resultado = new Lansazo.DataAccess.ModificacionUI_V2 { Error = 106, Mensaje = string.IsNullOrWhiteSpace(mensaje) ? ex.StackTrace : mensaje };
			}
			return resultado;
		} // Fin de método NominaTiposContratosSaveChanges

		/// <summary>
		/// Obtiene el siguiente valor al máximo del campo IdTipo en el catálogo de tipos de contratos
		/// </summary>
		public int NominaTiposContratosMaxima()
		{
			using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
			{
				var conceptos = dbContext.Nomina_TiposContratos.AsNoTracking();
				// DefaultIfEmpty makes an empty table yield 0, so the first ID is 1; with existing
				// IDs 3 and 7 the result is 8.
				return conceptos.Select(x => x.IdTipo).DefaultIfEmpty().Max() + 1;
			} // Fin de instrucciones using
		} // Fin del método NominaTiposContratosMaxima

		/// <summary>
		/// Obtiene los objetos Nomina_TiposContratos especificados por sus ID
		/// </summary>
		/// <param name="ids">Arreglo de IDs de Nomina_TiposContratos a obtener</param>
		public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Nomina_TiposContratos> NominaTiposContratosGet(int[] ids)
		{
			using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
			{
				// ids.Contains is translated into an IN list; repeated IDs return the row once,
				// and an empty array gives an empty list. ToList runs the query before the context
				// is disposed.
				var tipoContratos = from m in dbContext.Nomina_TiposContratos.AsNoTracking()
									where ids.Contains(m.IdTipo)
									select m;
				return tipoContratos.ToList();
			} // Fin de instrucciones using
		} // Fin del método NominaTiposContratosGet

		#endregion

		#region "Contratos"

		public bool NominaContratoDuplicada(int IdCont)
		{
			bool duplicada = default;
			duplicada = false;
			using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
			{
				// Contract counterpart of NominaTiposContratosDuplicada, matching on IdContrato.
				if (dbContext.Nomina_Contratos.AsNoTracking().Where(x => x.IdContrato == IdCont).Count() > 0)
				{
					duplicada = true;
				}
			} // Fin de instrucciones using
			return duplicada;
		}

		public int NominaContratoMaxima()
		{
			using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
			{
				var conceptos = dbContext.Nomina_Contratos.AsNoTracking();
				// Same rule as NominaTiposContratosMaxima: an empty Nomina_Contratos table gives
				// 1.
				return conceptos.Select(x => x.IdContrato).DefaultIfEmpty().Max() + 1;
			} // Fin de instrucciones using
		} // Fin del método NominaContratoMaxima

		/// <summary>
		/// Obtiene los objetos Nomina_Contratos especificados por sus ID
		/// </summary>
		/// <param name="ids">Arreglo de IDs de Nomina_Contratos a obtener</param>
		public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Nomina_Contratos> NominaContratosGet(int[] ids)
		{
			using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
			{
				var tipoContratos = from m in dbContext.Nomina_Contratos.AsNoTracking()
									where ids.Contains(m.IdContrato)
									select m;
				// Materialized here because the context is disposed on return.
				return tipoContratos.ToList();
			} // Fin de instrucciones using
		} // Fin del método NominaContratosGet

		#endregion
	}
}
