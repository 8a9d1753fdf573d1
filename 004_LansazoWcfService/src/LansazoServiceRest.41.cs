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
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region SESIONES SALDOS
        /// <summary>
        /// Each id list arrives as a comma-separated string, e.g. "3,7,12" becomes [3, 7, 12]. An
        /// empty string becomes a null array rather than an empty one. A non-numeric item or a null
        /// string throws, is logged below, and yields null.
        /// </summary>
        public List<CombosUI> SesionesSaldosGet(string idclientes, string idInventarios)
        {
            try
            {
                // Each list is parsed on its own, so one list can be empty (null) while the other
                // is filtered.
                return new Common().SesionesSaldosGet(idclientes.Length == 0 ? null : idclientes.Split(',').Select(int.Parse).ToArray(), idInventarios.Length == 0 ? null : idInventarios.Split(',').Select(int.Parse).ToArray());
            }
            catch (Exception ex)
            {
                // All public methods in this class follow one rule: log the exception and return a
                // neutral value (null, false or 0). Callers cannot tell a failure from an empty or
                // negative result.
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        public List<EntidadBaseUI> SesionesSaldosFillCombosByCli(int idcliente, string idInventarios)
        {
            try
            {
                // Only the inventory list is optional here; the client is a single required id.
                return new Common().SesionesSaldosFillCombosByCli(idcliente, (idInventarios.Length == 0 ? null : idInventarios.Split(',').Select(int.Parse).ToArray()));

            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        public List<EntidadBaseUI> SesionesSaldosFillCombos(string idclientes, string idInventarios)
        {
            try
            {
                return new Sesiones_Saldos(QueryString, true).SesionesSaldosFillCombos(idclientes.Length == 0 ? null : idclientes.Split(',').Select(int.Parse).ToArray(),
                    idInventarios.Length == 0 ? null : idInventarios.Split(',').Select(int.Parse).ToArray());
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The keys of IdEncabMovs are ids and the values are per-id flags. Both are passed through
        /// unchanged together with idTarea.
        /// </summary>
        public bool CalcularSesion(Dictionary<int, bool> IdEncabMovs, int idTarea)
        {
            try
            {
                return new Common().CalcularSesion(IdEncabMovs, idTarea);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }
        #endregion

        #region AGENDAS
        /// <summary>
        /// The _CREATE, _UPDATE and _DELETE entry points all call the same helper with the same
        /// save action. The actual operation is chosen by the state the object reports from
        /// FinalizeState, not by which endpoint was called.
        /// </summary>
        public bool CitasClientesSaveChanges_CREATE(Citas_Clientes_NoRef cli)
        {
            try
            {
                return ProcessCitaClienteChange(cli, a =>
                 {
                     new Agendas(QueryString).Save_Cita_Cliente(a);
                 });
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }
        public bool CitasClientesSaveChanges_UPDATE(Citas_Clientes_NoRef cli)
        {
            try
            {
                return ProcessCitaClienteChange(cli, a =>
                {
                    new Agendas(QueryString).Save_Cita_Cliente(a);
                });
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }
        public bool CitasClientesSaveChanges_DELETE(Citas_Clientes_NoRef cli)
        {
            try
            {
                return ProcessCitaClienteChange(cli, a =>
                {
                    new Agendas(QueryString).Save_Cita_Cliente(a);
                });
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Builds a new entity from the transfer object and runs the operation chosen by
        /// FinalizeState(true). Create and Update run saveChanges but leave result false, so they
        /// return false even when the save succeeds. Only Delete returns a real outcome, taken from
        /// Delete_Cita_Cliente. Any other state does nothing and returns false.
        /// </summary>
        private bool ProcessCitaClienteChange(Citas_Clientes_NoRef co, Action<Citas_Clientes> saveChanges)
        {
            var result = false;
            try
            {
                var cita = new Citas_Clientes();
                // Each branch fills the fresh entity before using it; without that step the entity
                // would be saved or deleted with default values.
                switch (co.FinalizeState(true))
                {
                    case CrudActions.Create:
                        // Create fills the entity through InizializeDateTime, while Update and
                        // Delete use MapModel.
                        co.InizializeDateTime(cita);
                        saveChanges(cita);
                        break;
                    case CrudActions.Update:
                        co.MapModel(cita);
                        saveChanges(cita);
                        break;
                    case CrudActions.Delete:
                        co.MapModel(cita);
                        // Delete bypasses saveChanges and calls the Agendas delete directly.
                        result = new Agendas(QueryString).Delete_Cita_Cliente(cita);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught here, so the outer catch in the public methods only sees
                // failures that happen before this point. This entry uses the exception message as
                // its source and records no stack trace.
                AppLogger.Singleton.AddLog(ex.Message, AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message);
                result = false;
            }
            return result;
        }
        public List<GetTareasCitas_Result_NoRef> GetTareasCitas(string idCliente, string idEjecutor)
        {
            try
            {
                // A missing or empty id means "no filter" and is passed as null. Text that is not
                // a number throws and the method returns null.
                int? cliente = (idCliente.IsNotEmpty()) ? ((int?)int.Parse(idCliente)) : (null);
                int? ejecutor = (idEjecutor.IsNotEmpty()) ? ((int?)int.Parse(idEjecutor)) : (null);
                // ToList forces the query to run inside the try, so query errors are logged here
                // instead of surfacing during serialization.
                return new Common().GetTareasCitas(cliente, ejecutor).Select(t => new GetTareasCitas_Result_NoRef(t)).ToList();

            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        #endregion

        #region CENTRO COSTOS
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
        /// A 0 returned on error looks the same as a configured count of 0.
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
        #endregion

        #region INTERCAE LLAVES
        public IEnumerable<Interfaces_Llaves_NoRef> Interfaces_LlavesGet(int idInterface)
        {
            try
            {
                // Select is deferred: the conversion to Interfaces_Llaves_NoRef runs when the
                // caller enumerates the result, outside this try, so errors raised then are not
                // logged here.
                return new Common().Interfaces_LlavesGet(idInterface).Select(k => new Interfaces_Llaves_NoRef(k));
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Returns an int whose meaning depends on the operation. Create returns key.LlaveId read
        /// after saveChanges, so it is non-zero only if the save writes the new id back into the
        /// same instance. Update always returns 0. Delete returns the value from
        /// Delete_Interface_Llaves. Errors and unknown states return 0.
        /// </summary>
        private int ProcessInterfaceLlaveChange(Interfaces_Llaves_NoRef llave, Action<Interfaces_Llaves> saveChanges)
        {
            var result = 0;
            try
            {
                var key = new Interfaces_Llaves();
                switch (llave.FinalizeState(true))
                {
                    case CrudActions.Create:
                        llave.MapModel(key);
                        saveChanges(key);
                        result = key.LlaveId;
                        break;
                    case CrudActions.Update:
                        llave.MapModel(key);
                        saveChanges(key);
                        break;
                    case CrudActions.Delete:
                        llave.MapModel(key);
                        // Delete bypasses saveChanges and calls Delete_Interface_Llaves directly.
                        result = new Interfaces_LLaves(QueryString).Delete_Interface_Llaves(key);
                        break;
                }
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog(ex.Message, AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message);
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// The three llave endpoints pass the same save action. The operation is decided by the
        /// object's FinalizeState, not by the endpoint name.
        /// </summary>
        public int InterfacesLLavesSaveChanges_CREATE(Interfaces_Llaves_NoRef llave)
        {
            try
            {
                return ProcessInterfaceLlaveChange(llave, a =>
                {
                    new Interfaces_LLaves(QueryString).Save_Interface_Llaves(a);
                });
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }
        public int InterfacesLLavesSaveChanges_UPDATE(Interfaces_Llaves_NoRef llave)
        {
            try
            {
                return ProcessInterfaceLlaveChange(llave, a =>
                {
                    new Interfaces_LLaves(QueryString).Save_Interface_Llaves(a);
                });
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }
        public int InterfacesLLavesSaveChanges_DELETE(Interfaces_Llaves_NoRef llave)
        {
            try
            {
                return ProcessInterfaceLlaveChange(llave, a =>
                {
                    new Interfaces_LLaves(QueryString).Save_Interface_Llaves(a);
                });
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }
        /// <summary>
        /// esDelete reaches the data layer on two paths. Create passes it directly to
        /// Save_Interface_Llaves_Valores, and Update passes it through saveChanges, whose lambda
        /// captures the same flag. Delete calls the overload without the flag. Create and Delete
        /// return the save result; Update returns 0.
        /// </summary>
        private int ProcessInterfaceLlaveValorChange(Interfaces_LlavesValores_NoRef valor, Action<Interfaces_LlavesValores> saveChanges,bool esDelete=false)
        {
            var result = 0;
            try
            {
                var kv = new Interfaces_LlavesValores();
                switch (valor.FinalizeState(true))
                {
                    case CrudActions.Create:
                        valor.MapModel(kv);
                        // Create does not use saveChanges; it saves directly so the returned value
                        // can be kept.
                        result = new Interfaces_LLaves(QueryString).Save_Interface_Llaves_Valores(kv, esDelete);
                        break;
                    case CrudActions.Update:
                        valor.MapModel(kv);
                        saveChanges(kv);
                        break;
                    case CrudActions.Delete:
                        valor.MapModel(kv);
                        // This call omits esDelete, so the overload's own default applies here.
                        result = new Interfaces_LLaves(QueryString).Save_Interface_Llaves_Valores(kv);
                        break;
                }
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog(ex.Message, AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message);
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// The three valor endpoints are identical apart from their names. esDelete is passed both
        /// to the lambda and to the helper.
        /// </summary>
        public int InterfacesLLavesValoresSaveChanges_CREATE(Interfaces_LlavesValores_NoRef valor,bool esDelete)
        {
            try
            {
                return ProcessInterfaceLlaveValorChange(valor, a =>
                {
                    new Interfaces_LLaves(QueryString).Save_Interface_Llaves_Valores(a,esDelete);
                }, esDelete);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }
        public int InterfacesLLavesValoresSaveChanges_UPDATE(Interfaces_LlavesValores_NoRef valor, bool esDelete)
        {
            try
            {
                return ProcessInterfaceLlaveValorChange(valor, a =>
                {
                    new Interfaces_LLaves(QueryString).Save_Interface_Llaves_Valores(a,esDelete);
                }, esDelete);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }
        public int InterfacesLLavesValoresSaveChanges_DELETE(Interfaces_LlavesValores_NoRef valor, bool esDelete)
        {
            try
            {
                return ProcessInterfaceLlaveValorChange(valor, a =>
                {
                    new Interfaces_LLaves(QueryString).Save_Interface_Llaves_Valores(a,esDelete);
                }, esDelete);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }
        public IEnumerable<Interfaces_LlavesValores_NoRef> Interfaces_LlavesValoresGet(int idKey)
        {
            try
            {
                // Same deferred Select as Interfaces_LlavesGet: conversion errors appear during
                // enumeration and are not logged here.
                return new Common().Interfaces_LlavesValoresGet(idKey).Select(k => new Interfaces_LlavesValores_NoRef(k));
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// The stream, text and interface id are passed through unchanged. Reading or disposing the
        /// stream is left to the Interfaces_LLaves call.
        /// </summary>
        public string[] InterfaceRestringidoPorLLave(MemoryStream streamOjb, string txtobj, int idInterface)
        {
            try
            {
                return new Common().InterfaceRestringidoPorLLave(streamOjb, txtobj, idInterface);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        #endregion
    }
}
