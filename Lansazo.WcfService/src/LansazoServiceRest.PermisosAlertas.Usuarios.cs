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
    public partial class LansazoServiceRest
    {
        public string[] InterfaceRestringidoPorLLaveValor(List<string> columns, int IdKey, dynamic obj, dynamic propDyn, string tipo)
        {
            try
            {

                // Each call builds its own Common(false). No connection object is kept on the
                // service instance.
                return new Common().InterfaceRestringidoPorLLaveValor(columns, IdKey, obj, propDyn, tipo);

            }
            catch (Exception ex)
            {
                // Every endpoint logs the message, method name and stack trace, then returns null.
                // A null result therefore means failure, not an empty result.
                utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
                return null;
            }

        }

		/// <summary>
		/// Asginar Permisos_alerta a los usuarios seleccionados.
		/// </summary>
		/// <param name="Alert">Id de Permisos_alertas</param>
		/// <param name="Ids">Id de Usuarios en forma de texto "3¬4¬5¬6¬7"</param>
		public void PermisosAlertasUsuarioMultiple(int Alert, string Ids)
		{
			// This method has no try/catch, so parse errors and Business exceptions reach the WCF
			// caller instead of being logged and turned into null.
			Common cn = new(false);

			int[] IdsList;
			// An empty Ids string sends a null array to Business, not an empty one. Otherwise
			// "3¬4¬5" gives {3, 4, 5}. A doubled or trailing separator, as in "3¬¬4" or "3¬",
			// yields an empty piece and int.Parse throws FormatException.
			if (Ids.isVacio())
				IdsList = null!;
			else
				IdsList = Ids.Split(new char[] { '¬' }).Select(int.Parse).ToArray();

			new Common().PermisosAlertasUsuarioMultiple(Alert, IdsList);



		}

		/// <summary>
		/// Verificar los check para de los usuario de cada alerta
		/// </summary>
		/// <param name="IdPermiso"></param>
		/// <returns></returns>
		public int[] PermisosAlertasUsuariosGetCheck(int IdPermiso)
		{
			try
			{
				Common cn = new(false);
				// Returns the array from Business as is, so null can mean either a Business result
				// of null or a caught failure.
				return new Common().PermisosAlertasUsuariosGetCheck(IdPermiso);
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Guardar los permisos de CalendarioImpuestos o CalendariosFestivos para un usuario nuevo
		/// </summary>
		/// <param name="Permiso">ids de Permisos separados por ¬</param>
		/// <param name="Empresa">ids de Empresas separados por ¬</param>
		public void PermisosAlertasCalendarios(string Permiso, string Empresa)
		{
			// No try/catch here either, so a bad id in either string propagates to the caller.
			Common cn = new(false);
			int[] PermisosList;
			if (Permiso.isVacio())
				PermisosList = null!;
			else
				PermisosList = Permiso.Split(new char[] { '¬' }).Select(int.Parse).ToArray();


			// Parsed separately from the permission list, so either list can be null while the
			// other is filled, for example "1¬2" with an empty Empresa.
			int[] EmpresasList;
			if (Empresa.isVacio())
				EmpresasList = null!;
			else
				EmpresasList = Empresa.Split(new char[] { '¬' }).Select(int.Parse).ToArray();

			new Common().PermisosAlertasCalendarios(PermisosList, /*ids Permisos*/ EmpresasList	/*ids Empresas*/);

		}

		/// <summary>
		/// Select para calendario impuestos, con Id descripcion
		/// </summary>
		/// <returns></returns>
		public List<CombosUI> PermisosAlertasCalendarioImpuestosAlertasFillCombo()
		{
			try
			{
				Common cn = new(false);
				return new Common().PermisosAlertasCalendarioImpuestosAlertasFillCombo();
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}

		/// <summary>
		/// Select para combo box, con clave valor, 
		/// </summary>
		/// <param name="tipo">si es 1 devuelve permisos_alertas, 22 y 31 son cabeza periodo y digito dependiendo de la cabeza</param>
		/// <returns></returns>
		public List<CombosUI> CalendariosImpuestosIdPeriodoDigitonitGet(int tipo)
		{
			try
			{
				Common cn = new(false);
				// tipo chooses the list. Per the docs, 1 returns permisos_alertas, and 22 and 31
				// return the period head and the digit that depends on that head.
				return new Common().CalendariosImpuestosIdPeriodoDigitonitGet(tipo);
			}
			catch (Exception ex)
			{
				utilidadesServicio.HandleException("Service WARNING", ex.Message + " " + System.Reflection.MethodInfo.GetCurrentMethod().Name + " " + ex.StackTrace, ex);
				return null;
			}
		}
    }
}
