/*
 * Runs pHistoriaClinicaReportes on the singleton WCF context and casts its object result to a
 * list. Mpubli is passed by ref, so the routine may replace the array, but only the list goes back
 * to the caller.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
		public List<Clientes_Historia_Clinica> HistoriaClinicaReportes(DateTime fechaini, DateTime FechaFin, int tipo, object valor, string[] Mpubli)
		{
			try
			{
				object list = Clientes_Historia_Clinica.pHistoriaClinicaReportes(DataAccess.Entidad.ContextSingletonWcf(), fechaini, FechaFin, tipo, valor, ref Mpubli);
				// A result of another type throws InvalidCastException, which is logged and gives
				// null; a null result casts to null.
				return (List<Clientes_Historia_Clinica>)list;
			}
			catch (Exception ex)
			{
				UtilidadArchivos.EscribirLog("Error " + ex.Source + " -> " + LansazoUtilidades.ObtenerMensajeErrorDetalle(ex) + " " + ex.StackTrace);
				return null;
			}
		}
    }
}
