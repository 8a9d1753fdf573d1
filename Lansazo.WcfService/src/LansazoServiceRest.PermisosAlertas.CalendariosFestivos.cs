using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.WcfService;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
		/// <summary>
		/// Shared by the CREATE, UPDATE and DELETE endpoints; they differ only in the callback they
		/// pass, which runs after the clone and before the save.
		/// </summary>
		private ModificacionUI_V2 SavePermisosAlertas(Permisos_Alertas_NoRef Alert, int Del, Action<Permisos_Alertas> O)
		{
			try
			{
				// The callback and the save both work on Data, the entity built by Clone from the
				// NoRef contract, not on the incoming Alert object.
				Permisos_Alertas Data = (Permisos_Alertas)Serializar.Clone(Alert);
				// A null callback is skipped and Data is saved exactly as cloned.
				O?.Invoke(Data);

				// Del is passed through unchanged; the endpoint docs list 0 to 3 as its values.
				return Business.Alertas.saveChanges(new Common(false), Data, Del);
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Crear un registro en Permisos Alertas
		/// </summary>
		/// <param name="Alert">Clase del modelo</param>
		/// <param name="Del">0,1,2,3</param>
		/// <returns></returns>
		public ModificacionUI_V2 PermisosAlertasSaveChanges_CREATE(Permisos_Alertas_NoRef Alert, int Del)
		{
			// SavePermisosAlertas already catches its own exceptions, so this outer catch only
			// sees errors raised outside that helper.
			try
			{
				// The id is forced to 0, so any IdPermisoAlerta sent by the client never reaches
				// saveChanges on this path.
				return SavePermisosAlertas(Alert, Del, (x) => { x.IdPermAlerta = 0; });
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Actualizar un registro en Permisos Alertas
		/// </summary>
		/// <param name="Alert">Clase del modelo</param>
		/// <param name="Del">0,1,2,3</param>
		/// <returns></returns>
		public ModificacionUI_V2 PermisosAlertasSaveChanges_UPDATE(Permisos_Alertas_NoRef Alert, int Del)
		{
			try
			{
				// The empty callback keeps the id sent by the client, so the save receives the
				// record id exactly as given.
				return SavePermisosAlertas(Alert, Del, (x) => { });
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}
		/// <summary>
		/// Eliminar un registro en Permisos Alertas
		/// </summary>
		/// <param name="Alert">Clase del modelo</param>
		/// <param name="Del">0,1,2,3</param>
		/// <returns></returns>
		public ModificacionUI_V2 PermisosAlertasSaveChanges_DELETE(Permisos_Alertas_NoRef Alert, int Del)
		{
			try
			{
				return SavePermisosAlertas(Alert, Del, (x) => { });
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}
		/// <summary>
		/// Obtener los datos de un(os) registro(s), dependiendo de los Id
		/// </summary>
		/// <param name="Ids">Ids separados por ¬</param>
		/// <returns></returns>
		public List<Permisos_Alertas_NoRef> PermisosAlertasGet(string Ids)
		{
			try
			{
				Common cn = new(false);
				int[] IdsList;
				// Same rule as elsewhere: empty gives null and a malformed id throws. Here the
				// throw is caught below and the endpoint returns null.
				if (Ids.isVacio())
					IdsList = null!;
				else
					IdsList = Ids.Split(new char[] { '¬' }).Select(int.Parse).ToArray();

				List<Permisos_Alertas> data = new Common().PermisosAlertasGet(IdsList);

				// Each entity is mapped to its NoRef contract type through the explicit cast. If
				// Business returns null, Select throws and the catch returns null.
				return data.Select(x => (Permisos_Alertas_NoRef)x).ToList();
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Obtener los datos de Permisos Alertas, Usando
		/// </summary>
		/// <param name="Todos">True o False</param>
		/// <param name="Descripcion">Descripcion de Alerta</param>
		/// <returns></returns>
		public List<Permisos_Alertas_NoRef> PermisosAlertasFind(bool Todos, string Descripcion)
		{
			try
			{
				Common cn = new(false);
				List<Permisos_Alertas> data = new Common().PermisosAlertasFind(Todos, Descripcion);

				return data.Select(x => (Permisos_Alertas_NoRef)x).ToList();
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Obtener los recordatorios de alertas de un usuario
		/// </summary>
		/// <returns></returns>
		public List<GetPermisosAlertas_Result_NoRef> PermisosAlertasReminders(int IdUsuario)
		{
			try
			{
				Common cn = new(false);
				List<GetPermisosAlertas_Result> data = new Common().PermisosAlertasReminders(IdUsuario);

				return data.Select(x => (GetPermisosAlertas_Result_NoRef)x).ToList();
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		#region Calendarios_Impuestos


		/// <summary>
		/// Obtener los datos de Calendarios_Impuestos, Usando
		/// </summary>
		/// <param name="Todos">True o False</param>
		/// <param name="Codigo">Codigo de la descripción del impuesto</param>
		/// <param name="Periodo">Periodo del impuesto</param>
		/// <param name="IdPermalerta"></param>
		/// <param name="DigitoNit"></param>
		/// <returns></returns>
		public List<Calendario_Impuestos_NoRef> CalendariosImpuestosGet(bool Todos, int Codigo, int Periodo, int IdPermalerta, int DigitoNit)
		{
			try
			{
				Common cn = new(false);
				List<Calendario_Impuestos> data = new Common().CalendariosImpuestosGet(Todos, Codigo, Periodo, IdPermalerta, DigitoNit);

				return data.Select(x => (Calendario_Impuestos_NoRef)x).ToList();
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Obtener los datos de un(os) registro(s), dependiendo de los Id
		/// </summary>
		/// <param name="ids">Ids separados por ¬</param>
		/// <returns></returns>
		public List<Calendario_Impuestos_NoRef> CalendariosImpuestosGetDatos(string ids)
		{
			try
			{
				Common cn = new(false);
				int[] IdsList;
				// An empty ids string sends null to Business. "7¬9" gives {7, 9}, and any piece
				// that is not an integer throws and ends in a null result.
				if (ids.isVacio())
					IdsList = null!;
				else
					IdsList = ids.Split(new char[] { '¬' }).Select(int.Parse).ToArray();

				List<Calendario_Impuestos> data = Business.Alertas.CalendariosImpuestosGet(cn, IdsList);

				return data.Select(x => (Calendario_Impuestos_NoRef)x).ToList();
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		#endregion Calendarios_Impuestos


		#region Calendarios_Festivos


		/// <summary>
		/// Obtener los datos de un(os) registro(s) de calendarios festivos, dependiendo de los Id
		/// </summary>		
		/// <param name="ids">Ids separados por ¬</param>
		/// <returns></returns>
		public List<Calendarios_Festivos_NoRef> CalendariosFestivosGet(string ids)
		{
			try
			{
				Common cn = new(false);
				int[] IdsList;
				// An empty ids string gives null and a malformed piece throws, so the catch below
				// returns null.
				if (ids.isVacio())
					IdsList = null!;
				else
					IdsList = ids.Split(new char[] { '¬' }).Select(int.Parse).ToArray();

				List<Calendarios_Festivos> data = new Common().CalendariosFestivosGet(IdsList);

				return data.Select(x => (Calendarios_Festivos_NoRef)x).ToList();
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Shared by the three holiday save endpoints; only the callback differs, and the save
		/// always runs on the cloned Calendarios_Festivos.
		/// </summary>
		private EntidadBaseUI SaveCalendarioFestivo(Calendarios_Festivos_NoRef calFest, Action<Calendarios_Festivos> O)
		{
			try
			{
				Calendarios_Festivos Data = (Calendarios_Festivos)Serializar.Clone(calFest);

				// A null callback is skipped, leaving Data as cloned.
				O?.Invoke(Data);

				return new Common().CalendariosFestivosSaveChanges(Data);
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Cearte un calendario festivo
		/// </summary>
		/// <param name="calFest">Data para crear calendario festivo</param>
		/// <returns></returns>
		public EntidadBaseUI CalendariosFestivosSaveChanges_CREATE(Calendarios_Festivos_NoRef calFest)
		{
			// SaveCalendarioFestivo already catches and returns null, so this catch only handles
			// exceptions thrown outside that helper.
			try
			{

				// IdFestivo is forced to 0, so the client's id is not passed to
				// CalendariosFestivosSaveChanges on this path.
				return SaveCalendarioFestivo(calFest, (x) => { x.IdFestivo = 0; });

			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}
		/// <summary>
		/// Actualizar un calendario festivo
		/// </summary>
		/// <param name="calFest">Data para actualizar calendario festivo</param>
		/// <returns></returns>
		public EntidadBaseUI CalendariosFestivosSaveChanges_UPDATE(Calendarios_Festivos_NoRef calFest)
		{
			try
			{

				// The callback keeps the IdFestivo sent by the client and marks the row modified.
				return SaveCalendarioFestivo(calFest, (x) => { x.MarkAsModified(); });

			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}
		/// <summary>
		/// Eliminar un calendario festivo
		/// </summary>
		/// <param name="calFest">Data para eliminar calendario festivo</param>
		/// <returns></returns>
		public EntidadBaseUI CalendariosFestivosSaveChanges_DELETE(Calendarios_Festivos_NoRef calFest)
		{
			try
			{

				return SaveCalendarioFestivo(calFest, (x) => { x.MarkAsDeleted(); });

			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}
		#endregion Calendarios_Festivos
    }
}
