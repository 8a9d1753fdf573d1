/*
 * Handles interface permissions, user roles and per-user grid control permissions, using a new
 * Common for each call and converting entity results to _NoRef types where needed. Every method
 * logs exceptions through Log.Excepcion under its own name and returns null, or false for the
 * boolean ones. Saves follow one pattern: copy the _NoRef input into a new entity with
 * CopyToEntity, set its change state through MarkObjectTracker, then hand it to the matching
 * Common save. PermisosUsuariosSaveChange does this inline and always marks the entity as added.
 */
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

				// ToList materialises the conversion inside the try, so a failure while reading or
				// converting rows is logged here.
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
		/// PermisosInterfacesSaveChanges_UPDATE calls this with MarkAsModified. The action receives
		/// the new entity, not the caller's object.
		/// </summary>
		private EntidadBaseUI ApplyPermisosInterfaces(Permisos_Interfaces_NoRef permisosInterfaces, Action<Permisos_Interfaces> propDefinerLogic)
		{
			try
			{
				var _int = new Permisos_Interfaces();

				permisosInterfaces.CopyToEntity(_int);

				// Marking comes after the copy, so the tracker state belongs to the entity that is
				// passed to Common.
				propDefinerLogic(_int);

				// Common's EntidadBaseUI is returned as is; null here means an exception was
				// logged.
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
				// idUsuarios is passed to Common as text, unchanged, and each returned row is
				// converted before the list is returned.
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
				// False is also what a logged exception yields.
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
				return new Common().UsuariosFindFacConIvaIncl(estado);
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
				// The three filters pass straight through. The conversion is materialised inside
				// the try.
				var aux = new Common().PermisosUsuariosFind(todos, idUsuario, esEspecial);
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
				var _per = new Permisos_InterfacesPorUsuario();
				// Here the entity is marked as added before the values are copied in, which is the
				// reverse of the order used by the Apply helpers.
				MarkObjectTracker.MarkAsAdded(_per);
				permisosUsuarios.CopyToEntity(_per);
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

		public Permisos_ControlesPorUsuarios_Grid verifUsuariosGrid(Permisos_ControlesPorUsuarios_Grid liPer)
		{
			try
			{
				// Returns Common's result for liPer, the same grid type in and out. Null means an
				// exception was logged.
				return new Common().verifUsuariosGrid(liPer);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		private bool ApplyPermisosControlesGrid(Permisos_ControlesPorUsuarios_Grid_NoRef per,
			Action<Permisos_ControlesPorUsuarios_Grid> propDefinerLogic)
		{
			try
			{
				var _per = new Permisos_ControlesPorUsuarios_Grid();

				per.CopyToEntity(_per);

				// The action runs after CopyToEntity on the new entity, so the change state it
				// sets belongs to what is saved.
				propDefinerLogic(_per);

				// True or false is Common's answer. False is also returned after a logged
				// exception, so the two cannot be told apart.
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
				// CREATE, UPDATE and DELETE differ only in the MarkObjectTracker call passed to
				// the helper.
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
				// Deletion still copies every field into the new entity before marking it deleted.
				return ApplyPermisosControlesGrid(per, x => MarkObjectTracker.MarkAsDeleted(x));
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}
	}
}
