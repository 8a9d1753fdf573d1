using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest : ILansazoServiceRest
	{
		/// <summary>
		/// Lists users as base UI entities for combo boxes. The filter strings are passed through
		/// unchanged. On any exception the error is logged and null is returned, not an empty list.
		/// </summary>
		public IEnumerable<EntidadBaseUI> UsuariosFillsCombos(bool todos, string esRol, string esEspecial)
		{
			try
			{
				// A new Usuarios is built on the shared connection for every call. No instance
				// state is kept between requests.
				return new Common().UsuariosFillsCombos(todos, esRol, esEspecial);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				// Callers must treat null as a failure. The same null-on-error rule applies to
				// every query method in this class.
				return null;
			}
		}

		public IEnumerable<CombosUI> UsuariosFillsCombosByActivo()
		{
			try
			{
				return new Common().UsuariosFillsCombosByActivo();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public List<UsuariosRolesPerteneceSelect_Result_NoRef> UsuariosRolesPerteneceSelect(string idUsuarios)
		{
			try
			{
				var aux = new Common().UsuariosRolesPerteneceSelect(idUsuarios);
				// ToList runs the conversion inside the try block. A conversion error is therefore
				// logged here instead of surfacing in the caller.
				return aux.Select(x => new UsuariosRolesPerteneceSelect_Result_NoRef(x)).ToList();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public bool UsuariosActualizarFacConIvaIncl(string idUsuario)
		{
			try
			{
				// Returns false both when the update reports false and when it throws. Callers
				// cannot tell these two cases apart.
				return new Common().UsuariosActualizarFacConIvaIncl(idUsuario);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}

		public IEnumerable<CombosUI> UsuariosRolesGet()
		{
			try
			{
				return new Common().UsuariosRolesGet();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public IEnumerable<int> UsuariosFindFacConIvaIncl(bool estado)
		{
			try
			{
				// The returned sequence is passed through as is. If it is lazy, any error during
				// enumeration happens outside this try.
				return new Common().UsuariosFindFacConIvaIncl(estado);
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
				// There is no ToList here, so the conversion runs only when the caller enumerates.
				// An error at that point is not caught or logged by this method.
				return aux.Select(x => new GetPermisosUsuarios_Result_NoRef(x));
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public IEnumerable<VPermisosTotales_NoRef> PermisosUsuariosFind(bool todos, string idUsuario, string esEspecial)
		{
			try
			{
				var aux = new Common().PermisosUsuariosFind(todos, idUsuario, esEspecial);
				// ToList forces the conversion now, so failures land in the catch below.
				return aux.Select(x => new VPermisosTotales_NoRef(x)).ToList();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public EntidadBaseUI PermisosUsuariosSaveChange(Permisos_InterfacesPorUsuario_NoRef permisosUsuarios)
		{
			try
			{
				// The entity is always marked as added, so this endpoint only inserts and never
				// updates an existing row. It is marked before the copy and then sent with that
				// state.
				var _per = new Permisos_InterfacesPorUsuario();
				MarkObjectTracker.MarkAsAdded(_per);
				permisosUsuarios.CopyToEntity(_per);
				// Returns the EntidadBaseUI from the data layer. On an exception it returns null.
				return new Common().PermisosUsuariosSaveChange(_per);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public string getInterfazVideo(int numinterfaz)
		{
			try
			{
				return new Common().getInterfazVideo(numinterfaz);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public string getNomClaseInterfaz(int id)
		{
			try
			{
				return new Common().getNomClaseInterfaz(id);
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
				// The data layer result is converted to a NoRef list inside the try, so conversion
				// errors are logged here.
				var aux = new Common().GetPermisosControlesPorUsuarioGrid(idusuario);
				return aux.Select(x => new Permisos_ControlesPorUsuarios_Grid_NoRef(x)).ToList();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public Permisos_ControlesPorUsuarios_Grid verifUsuariosGrid(Permisos_ControlesPorUsuarios_Grid liPer)
		{
			try
			{
				// The entity is passed directly to the data layer without a NoRef conversion. The
				// data layer's result is returned, or null if it throws.
				return new Common().verifUsuariosGrid(liPer);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		/// <summary>
		/// Shared body for the grid create, update and delete endpoints. It copies the NoRef values
		/// into a new entity, lets the caller set the tracking state, and then saves. Because this
		/// method catches and logs its own errors, the callers' catch blocks only run if the call
		/// itself throws.
		/// </summary>
		private bool ApplyPermisosControlesGrid(Permisos_ControlesPorUsuarios_Grid_NoRef per,
			Action<Permisos_ControlesPorUsuarios_Grid> propDefinerLogic)
		{
			try
			{
				var _per = new Permisos_ControlesPorUsuarios_Grid();

				per.CopyToEntity(_per);

				// The state is set after the copy, so the values that get saved are the copied
				// ones, with the state chosen by the caller.
				propDefinerLogic(_per);

				return new Common().PermisosUsuariosGridSaveChanges(_per);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}

		public bool PermisosUsuariosGridSaveChanges_CREATE(Permisos_ControlesPorUsuarios_Grid_NoRef per)
		{
			try
			{
				// Marks the copied row as added, which produces an insert.
				return ApplyPermisosControlesGrid(per, x => MarkObjectTracker.MarkAsAdded(x));
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}

		public bool PermisosUsuariosGridSaveChanges_UPDATE(Permisos_ControlesPorUsuarios_Grid_NoRef per)
		{
			try
			{
				// Marks the copied row as modified. The row is built from the NoRef values alone,
				// so every field the save uses must be filled in.
				return ApplyPermisosControlesGrid(per, x => MarkObjectTracker.MarkAsModified(x));
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}

		public bool PermisosUsuariosGridSaveChanges_DELETE(Permisos_ControlesPorUsuarios_Grid_NoRef per)
		{
			try
			{
				// Marks the copied row as deleted. Its key fields must identify the existing row.
				return ApplyPermisosControlesGrid(per, x => MarkObjectTracker.MarkAsDeleted(x));
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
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
				// The UI object goes directly to the data layer. This returns false both on
				// failure and when the update itself returns false.
				return new Common().PermisosPorControlSaveChanges_UPDATE(perCon);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}


	}
}
