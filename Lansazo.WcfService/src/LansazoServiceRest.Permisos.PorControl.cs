/*
 * Serves user and permission queries for the UI, each method creating its own Common and
 * forwarding its arguments unchanged. Some results are copied row by row into _NoRef types through
 * their constructors. Failures are logged with the current method name and returned as null, or as
 * false for the save, so callers must check for these values instead of catching exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest : ILansazoServiceRest
	{
		public IEnumerable<EntidadBaseUI> UsuariosFillsCombos(bool todos, string esRol, string esEspecial)
		{
			try
			{
				return new Common().UsuariosFillsCombos(todos, esRol, esEspecial);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public IEnumerable<GetPermisosUsuarios_Result_NoRef> GetPermisosUsuarios_Result(int IdUsuario)
		{
			try
			{
				var aux = new Common().GetPermisosUsuarios_Result(IdUsuario);
				// Select is lazy, so each row is converted only when the caller enumerates the
				// result, after this method and its try block have returned.
				return aux.Select(x => new GetPermisosUsuarios_Result_NoRef(x));
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public List<PermisosControlesUI> GetPermisosControlesPorUsuarioeInterface(int idusuario)
		{
			try
			{
				return new Common().GetPermisosControlesPorUsuarioeInterface(idusuario);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public List<Permisos_ControlesPorUsuarios_Grid_NoRef> GetPermisosControlesPorUsuarioGrid(int idusuario)
		{
			try
			{
				var aux = new Common().GetPermisosControlesPorUsuarioGrid(idusuario);
				// ToList runs every conversion inside the try, so a row that fails to convert is
				// logged here and the method returns null.
				return aux.Select(x => new Permisos_ControlesPorUsuarios_Grid_NoRef(x)).ToList();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public PermisosControlesUI GetPermisosPorUsuarioeInterface(int idusuario, int idcontrol, int idinterface)
		{
			try
			{
				return new Common().GetPermisosPorUsuarioeInterface(idusuario, idcontrol, idinterface);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public bool PermisosPorControlSaveChanges_UPDATE(PermisosControlesUI perCon)
		{
			try
			{
				// False reaches the caller either when the data layer returns false or when it
				// throws and the catch below logs the error.
				return new Common().PermisosPorControlSaveChanges(perCon);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}


	}
}
