/*
 * Reads system parameters through a new Common for each call. Any exception is logged via
 * Log.Excepcion under the current method's name, and the method returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest
	{
		public List<Parametros_NoRef> ParametrosFind(bool todos, string descripcion, string esActivo)
		{
			try
			{
				string esActivoaux = esActivo == null ? "" : esActivo;
				Boolean Estado;

				// Boolean.TryParse accepts "true" or "False" in any letter case. Null, empty or
				// anything else, such as "1", leaves Estado false, so Common receives false.
				Boolean.TryParse(esActivoaux, out Estado);

				var paraux = new Common().ParametrosFind(todos, descripcion, Estado);

				return paraux.Select(x => new Parametros_NoRef(x)).ToList();


			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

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

		public Dictionary<int, string> EndParametrosFindorDefaultByDocs_Async(IAsyncResult result)
		{
			try
			{
				// Completes the asynchronous lookup identified by result by handing it to a new
				// Common instance.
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
