using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Session balances, clients' appointments and the interfaces' keys of the REST service. The wrappers of this file
    // reached the rows through data classes of another version (new Sesiones_Saldos(QueryString, true),
    // new Agendas(QueryString).Save_Cita_Cliente/Delete_Cita_Cliente, new Interfaces_LLaves(QueryString).Save_Interface_Llaves...)
    // and chose the operation by the state the client copy reported (FinalizeState(true) into CrudActions); no file holds
    // them, nor tells how a client copy carries a state. Here they join the back ends SOAP uses (Common.SesionesSaldosFillCombos,
    // .CentroCostos.Nodos, .InterfacesLlavesValores), and the operation is the one the endpoint names: the row is copied
    // from its client copy (MapModel) and marked added, modified or deleted. CalcularSesion stays out in
    // LansazoServiceRest.CalcularSesion.Out.cs, since its back end does; InterfaceRestringidoPorLLave is in
    // LansazoServiceRest.InterfaceRestringidoPorLLave.cs.
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region SESIONES SALDOS
        // Ids joined by commas; an empty text gives an empty list, which matches nothing (Common filters with Contains).
        // A non-numeric piece throws and the answer is null.
        private static int[] ParseIdsComma(string ids)
        {
            return string.IsNullOrEmpty(ids) ? new int[0] : ids.Split(',').Select(int.Parse).ToArray();
        }

        public List<EntidadBaseUI> SesionesSaldosFillCombos(string idclientes, string idInventarios)
        {
            try
            {
                return new Common().SesionesSaldosFillCombos(ParseIdsComma(idclientes), ParseIdsComma(idInventarios));
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }
        #endregion

        #region AGENDAS
        /// <summary>
        /// Copies the appointment from its client copy, marks it as the endpoint says and saves it through
        /// Common.CitasClientesSaveChanges: true when a row was written. Any failure is logged and answers false.
        /// </summary>
        private bool ProcessCitaClienteChange(Citas_Clientes_NoRef co, Action<Citas_Clientes> mark)
        {
            try
            {
                Citas_Clientes cita = co.MapModel(new Citas_Clientes());
                mark(cita);
                return new Common().CitasClientesSaveChanges(cita);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return false;
            }
        }

        public bool CitasClientesSaveChanges_CREATE(Citas_Clientes_NoRef cli)
        {
            return ProcessCitaClienteChange(cli, c => c.MarkAsAdded());
        }

        public bool CitasClientesSaveChanges_UPDATE(Citas_Clientes_NoRef cli)
        {
            return ProcessCitaClienteChange(cli, c => c.MarkAsModified());
        }

        public bool CitasClientesSaveChanges_DELETE(Citas_Clientes_NoRef cli)
        {
            // The appointment is keyed by its task and client (IdTarea, IdCliente).
            return ProcessCitaClienteChange(cli, c => c.MarkAsDeleted());
        }
        #endregion

        #region INTERCAE LLAVES
        /// <summary>
        /// Copies the key from its client copy, marks it and saves it through Common.InterfacesLLavesSaveChanges, which
        /// answers the key's id (IdInterfaceDetalle, read after the save, so a new key answers its generated id), or 0
        /// when nothing was saved. Errors are logged and answer 0.
        /// </summary>
        private int ProcessInterfaceLlaveChange(Interfaces_Llaves_NoRef llave, Action<Interfaces_Llaves> mark)
        {
            try
            {
                Interfaces_Llaves key = llave.MapModel(new Interfaces_Llaves());
                mark(key);
                return new Common().InterfacesLLavesSaveChanges(key);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }

        public int InterfacesLLavesSaveChanges_CREATE(Interfaces_Llaves_NoRef llave)
        {
            return ProcessInterfaceLlaveChange(llave, k => k.MarkAsAdded());
        }

        public int InterfacesLLavesSaveChanges_UPDATE(Interfaces_Llaves_NoRef llave)
        {
            return ProcessInterfaceLlaveChange(llave, k => k.MarkAsModified());
        }

        public int InterfacesLLavesSaveChanges_DELETE(Interfaces_Llaves_NoRef llave)
        {
            return ProcessInterfaceLlaveChange(llave, k => k.MarkAsDeleted());
        }

        /// <summary>
        /// Copies the key's value from its client copy and saves it through Common.InterfacesLLavesValoresSaveChanges,
        /// which decides by itself: a value whose IdKeyValue is stored gets its Value replaced, another one is added, and
        /// esDelete deletes it; it answers the value's id, or 0 when nothing was saved. The DELETE endpoint always
        /// deletes (esDelete or not); CREATE and UPDATE pass the caller's esDelete on, as the three endpoints did.
        /// Errors are logged and answer 0.
        /// </summary>
        private int ProcessInterfaceLlaveValorChange(Interfaces_LlavesValores_NoRef valor, bool esDelete)
        {
            try
            {
                Interfaces_LlavesValores kv = valor.MapModel(new Interfaces_LlavesValores());
                return new Common().InterfacesLLavesValoresSaveChanges(kv, esDelete);
            }
            catch (Exception ex)
            {
                AppLogger.Singleton.AddLog("Lansazo.WcfService", AppLogger.DestOutput.Event, AppLogger.TypeMessage.Error, ex.Message, "LansazoServiceRest", ex.StackTrace);
                return 0;
            }
        }

        public int InterfacesLLavesValoresSaveChanges_CREATE(Interfaces_LlavesValores_NoRef valor, bool esDelete)
        {
            return ProcessInterfaceLlaveValorChange(valor, esDelete);
        }

        public int InterfacesLLavesValoresSaveChanges_UPDATE(Interfaces_LlavesValores_NoRef valor, bool esDelete)
        {
            return ProcessInterfaceLlaveValorChange(valor, esDelete);
        }

        public int InterfacesLLavesValoresSaveChanges_DELETE(Interfaces_LlavesValores_NoRef valor, bool esDelete)
        {
            return ProcessInterfaceLlaveValorChange(valor, true);
        }
        #endregion
    }
}
