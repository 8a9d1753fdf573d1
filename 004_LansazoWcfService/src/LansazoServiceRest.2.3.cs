using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest : ILansazoServiceRest
	{
		public List<Parametros_NoRef> ParametrosFind(bool todos, string descripcion, string esActivo)
		{
			try
			{
				// A null esActivo becomes "", so TryParse fails and Estado stays false.
				string esActivoaux = esActivo == null ? "" : esActivo;
				Boolean Estado;

				// The return value is ignored. Only "true" in any casing, with surrounding spaces
				// allowed, gives true. Anything else, including "1", filters as false.
				Boolean.TryParse(esActivoaux, out Estado);

				var paraux = new Common().ParametrosFind(todos, descripcion, (Boolean)Estado);

				return paraux.Select(x => new Parametros_NoRef(x)).ToList();


			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		/// <summary>
		/// On an exception this returns null, not defaultValue.
		/// </summary>
		public string ParametrosFindOrDefault(int codigo, string defaultValue)
		{
			try
			{
				return new Common().ParametrosFindOrDefault(codigo, defaultValue);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		[Obsolete]
		public Dictionary<int, string> ParametrosFindorDefaultByDocs(string Codigos)
		{
			try
			{
				var Conection = new Common();
				// Codes are separated by tabs. For example, "3\t17" becomes [3, 17]. A null or
				// empty string gives a null array. Any part that is not a number makes int.Parse
				// throw, which is logged here and returns null.
				int[] cod = string.IsNullOrEmpty(Codigos) ? null : Codigos.Split('\t').Select(int.Parse).ToArray();
				return Conection.ParametrosFindorDefaultByDocs(cod);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public Dictionary<int, string> ParametrosFindAll()
		{
			try
			{
				return new Common().ParametrosFindAll();
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public IAsyncResult BeginParametrosFindorDefaultByDocs_Async(string Codigos, AsyncCallback callback, object asyncStatus)
		{
			try
			{
				var Conection = new Common();
				// Uses the same tab-separated parsing as the sync version. Only errors raised
				// while starting the call are caught here. Errors that happen while the call is
				// pending surface in the End method.
				int[] cod = string.IsNullOrEmpty(Codigos) ? null : Codigos.Split('\t').Select(int.Parse).ToArray();
				return Conection.BeginParametrosFindorDefaultByDocs_Async(cod, callback, asyncStatus);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

		public Dictionary<int, string> EndParametrosFindorDefaultByDocs_Async(IAsyncResult result)
		{
			try
			{
				// The End call runs on a new Parametros instance, not the one that began the
				// operation. The result is taken from the IAsyncResult passed in.
				return new Common().EndParametrosFindorDefaultByDocs_Async(result);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}
	}
}
