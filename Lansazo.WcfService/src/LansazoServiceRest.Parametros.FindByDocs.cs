/*
 * Serves parameter lookups by creating a new Common for each call and passing the result back.
 * Codes arrive as one tab-separated string and are parsed into an int array first. Any exception
 * is logged with the method name and turned into a null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest : ILansazoServiceRest
	{
		[Obsolete]
		public Dictionary<int, string> ParametrosFindorDefaultByDocs(string Codigos)
		{
			try
			{
				var Conection = new Common();
				// Null or empty input sends a null array, not an empty one; "3\t7" becomes {3, 7},
				// while a non-numeric piece or a trailing tab makes int.Parse throw and lands in
				// the catch.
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
				// Parsed as in the synchronous version, so a bad code fails before any
				// asynchronous call starts and the caller gets a null IAsyncResult.
				int[] cod = string.IsNullOrEmpty(Codigos) ? null : Codigos.Split('\t').Select(int.Parse).ToArray();
				return Conection.BeginParametrosFindorDefaultByDocs_Async(cod, callback, asyncStatus);
			}
			catch (Exception ex)
			{
				Log.Excepcion(Log.ExcepcionDesc, ExceptionHandler.HandleException(ex), Log.MetodoStr, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return null;
			}
		}

	}
}
