/*
 * Service entry points for client tax data, fiscal responsibilities, client types and duplicate
 * identification checks. Each one creates a fresh Common for the call and passes its arguments
 * straight to the Common method of the same work, so no state is shared between calls. Any
 * exception goes to the current request's ASP.NET trace through Metodos.Msg. The caller then gets
 * null for a list or false for a check or update, so a false cannot tell a failed call from a
 * negative answer.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Web;
using System;
using System.Linq;
using System.Data.Entity;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
	public partial class LansazoServiceRest
	{
		public IEnumerable<EntidadBaseUI> LotesFillsCombosById(string ids)
		{
			try
			{
				// The ids arrive as one pipe-separated string, so "3|7|12" becomes {3, 7, 12}, and
				// null or empty becomes a null array for Common. A piece that is not an integer,
				// such as the empty one in "3||7", makes int.Parse throw, and the catch returns
				// null.
				return new Common().LotesFillsCombosById(string.IsNullOrEmpty(ids) ? null : ids.Split('|').Select(int.Parse).ToArray());
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public IEnumerable<EntidadBaseUI> ClientesIdenExistentesGet()
		{
			try
			{
				return new Common().ClientesIdenExistentesGet();
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public bool ClientesTiposUpdate(int idCliente, string tipos)
		{
			try
			{
				return new Common().ClientesTiposUpdate(idCliente, tipos);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return false;
			}
		}

		public bool ClientesRespFiscalUpdate(int idCliente, string respon)
		{
			try
			{
				return new Common().ClientesRespFiscalUpdate(idCliente, respon);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return false;
			}
		}

		public bool ClientesTributoslUpdate(int idCliente, string trib)
		{
			try
			{
				return new Common().ClientesTributoslUpdate(idCliente, trib);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return false;
			}
		}

		public IEnumerable<EntidadBaseUI> ClientesTributos(int idCliente)
		{
			try
			{
				return new Common().ClientesTributos(idCliente);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public IEnumerable<CombosUI4> ClientesResponsabilidades(int idCliente)
		{
			try
			{
				return new Common().ClientesResponsabilidades(idCliente);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return null;
			}
		}

		public bool ClienteDuplicado(string Identificacion, int TipoIdent, int IdCliente = 0)
		{
			try
			{
				// This runs the V2 check with the establishment id fixed at 0. When the caller
				// leaves out IdCliente, it defaults to 0.
				return new Common().ClienteDuplicado_V2(Identificacion, TipoIdent,
					IdCliente, 0);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return false;
			}
		}

		/// <summary>
		/// With error set to true, any call to this method fails to compile. It still reaches
		/// Common's older ClienteDuplicado, which takes no client or establishment id.
		/// </summary>
		[Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
		public bool ClienteDuplicado_V1(string Identificacion, int TipoIdent)
		{
			try
			{
				return new Common().ClienteDuplicado(Identificacion, TipoIdent);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return false;
			}
		}

		public bool ClienteDuplicado_V2(string Identificacion, int TipoIdent, int IdCliente = 0, int IdEstablec = 0)
		{
			try
			{
				return new Common().ClienteDuplicado_V2(Identificacion, TipoIdent,
					IdCliente, IdEstablec);
			}
			catch (Exception ex)
			{
				HttpContext.Current.Trace.Write(Metodos.Msg(ex));
				return false;
			}
		}
	}
}
