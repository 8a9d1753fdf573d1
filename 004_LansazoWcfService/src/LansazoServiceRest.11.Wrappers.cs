using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest
	{
		public IEnumerable<Permisos_Interfaces_NoRef> PermisosInterfacesFind()
		{
			try
			{
				var aux = new Common().PermisosInterfacesFind();

				// ToList forces the conversion inside the try block.
				return aux.Select(x => new Permisos_Interfaces_NoRef(x)).ToList();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public IEnumerable<EntidadBaseUI> PermisosInterfacesFillsCombos()
		{
			try
			{
				return new Common().PermisosInterfacesFillsCombos();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		/// <summary>
		/// Same pattern as ApplyPermisosControlesGrid: copy, mark with the caller's state, then
		/// save. It returns the saved result, or null on error.
		/// </summary>
		private EntidadBaseUI ApplyPermisosInterfaces(Permisos_Interfaces_NoRef permisosInterfaces, Action<Permisos_Interfaces> propDefinerLogic)
		{
			try
			{
				var _int = new Permisos_Interfaces();

				permisosInterfaces.CopyToEntity(_int);

				propDefinerLogic(_int);

				return new Common().PermisosInterfacesSaveChanges(_int);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public EntidadBaseUI PermisosInterfacesSaveChanges_UPDATE(Permisos_Interfaces_NoRef permisosInterfaces)
		{
			try
			{
				// Interfaces can only be updated through this endpoint. No create or delete
				// variant exists here.
				return ApplyPermisosInterfaces(permisosInterfaces, x => MarkObjectTracker.MarkAsModified(x));
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public IEnumerable<CombosUI2> PermisosInterfacesFillsCombosByKeys()
		{
			try
			{
				return new Common().PermisosInterfacesFillsCombosByKeys();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}
	}
}
