/*
 * Exposes service operations for balance sessions, task appointments, the cost-center tree,
 * interface keys and their values, and each one hands its work to a new Common. The string
 * parameters are either comma-separated id lists or optional single numbers, and they are parsed
 * here before the call. Every failure is written through AppLogger.Singleton as an Error event
 * with the exception message and stack trace. The method then returns null, or 0 for the node
 * count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.General;
using Lansazo.DataAccess;
using Newtonsoft.Json;
using System.IO;
using System.Data.SqlClient;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Both arguments are comma-separated integer lists, and an empty string gives a null
        /// array. For example, idclientes "1,5" and idInventarios "" become {1, 5} and null. A null
        /// argument throws on .Length and ends in the catch, which returns null.
        /// </summary>
        public List<CombosUI> SesionesSaldosGet(string idclientes, string idInventarios)
        {
            try
            {
                return new Common().SesionesSaldosGet(idclientes.Length == 0 ? null : idclientes.Split(',').Select(int.Parse).ToArray(), idInventarios.Length == 0 ? null : idInventarios.Split(',').Select(int.Parse).ToArray());
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        public List<GetTareasCitas_Result_NoRef> GetTareasCitas(string idCliente, string idEjecutor)
        {
            try
            {
                // An empty idCliente or idEjecutor becomes a null filter. A non-numeric value
                // throws FormatException inside the try, so the method logs the error and returns
                // null.
                int? cliente = (idCliente.IsNotEmpty()) ? int.Parse(idCliente) : (null);
                int? ejecutor = (idEjecutor.IsNotEmpty()) ? int.Parse(idEjecutor) : (null);
                // Results are converted to GetTareasCitas_Result_NoRef and materialized before
                // returning.
                return new Common().GetTareasCitas(cliente, ejecutor).Select(t => new GetTareasCitas_Result_NoRef(t)).ToList();

            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        public string[] CentroCostosCantidadCaracteres()
        {
            try
            {
                return new Common().CentroCostosCantidadCaracteres();
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        public List<string> lista_Centros()
        {
            try
            {
                return new Common().lista_Centros();
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// ids is passed to Common unparsed.
        /// </summary>
        public string CentroCostoCentroNombre(string ids)
        {
            try
            {
                return new Common().CentroCostoCentroNombre(ids);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        public List<string> CentroCostosNodosPadre()
        {
            try
            {
                return new Common().CentroCostosNodosPadre();
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// ids is handed to Common as the raw string, with no splitting here.
        /// </summary>
        public List<string> CentroCostosNodosHijo(string ids)
        {
            try
            {
                return new Common().CentroCostosNodosHijo(ids);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// A failure returns 0, which cannot be told apart from a real count of 0.
        /// </summary>
        public int CentroCostosCantidadNodosPermitida()
        {
            try
            {
                return new Common().CentroCostosCantidadNodosPermitida();
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }
        /// <summary>
        /// The projection is returned without ToList, so each Interfaces_Llaves_NoRef is built when
        /// the caller enumerates the result.
        /// </summary>
        public IEnumerable<Interfaces_Llaves_NoRef> Interfaces_LlavesGet(int idInterface)
        {
            try
            {
                return new Common().Interfaces_LlavesGet(idInterface).Select(k => new Interfaces_Llaves_NoRef(k));
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Also returned unmaterialized, and converted to Interfaces_LlavesValores_NoRef on
        /// enumeration.
        /// </summary>
        public IEnumerable<Interfaces_LlavesValores_NoRef> Interfaces_LlavesValoresGet(int idKey)
        {
            try
            {
                return new Common().Interfaces_LlavesValoresGet(idKey).Select(k => new Interfaces_LlavesValores_NoRef(k));
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// idInventarios uses the same comma format as SesionesSaldosGet: "3,7" becomes {3, 7} and
        /// "" becomes null. idcliente is passed as is.
        /// </summary>
        public List<EntidadBaseUI> SesionesSaldosFillCombosByCli(int idcliente, string idInventarios)
        {
            try
            {
                return new Common().SesionesSaldosFillCombosByCli(idcliente, (idInventarios.Length == 0 ? null : idInventarios.Split(',').Select(int.Parse).ToArray()));

            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
    }
}
