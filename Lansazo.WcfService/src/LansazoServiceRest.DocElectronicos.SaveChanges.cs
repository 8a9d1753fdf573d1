/*
 * Exposes REST operations for customer points, AI image generation and electronic documents, each
 * passing its arguments to a Common instance and, where Common returns entities, mapping them to
 * NoRef objects for the caller. Every public operation catches any exception, logs it and returns
 * null. Creating, updating and deleting an electronic document all go through
 * ApplyElectronicDocChange, which copies the incoming object onto a new entity, applies an
 * operation-specific audit assignment and saves it through Common(false). The V2 create first
 * deserializes the JSON request body from a raw stream.
 */
using Newtonsoft.Json;
using Microsoft.Web.Administration;  // Para IIS 7.x and later
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, ILansazoFilesService

        #region IZSR_PreciosPersonalizados
    {
        #endregion IZSR_PreciosPersonalizados

        #region IZSR_ClientesPuntos


        public List<GetClientesPuntos_Result_NoRef> GetClientesPuntos(string fechaFin, string idCliente)
        {
            try
            {
                // A null or empty idCliente becomes null, so no customer filter is sent; otherwise
                // it is converted with A_Int.
                int? idCli = (idCliente.EsNuloOVacio() ? null : idCliente.A_Int());
                // ToList forces the query and mapping to run inside the try, so errors raised
                // while reading results are also caught here.
                return new Common().GetClientesPuntos(fechaFin, idCli).Select(c => c.A_GetClientesPuntos_Result_NoRef()).ToList();
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        #endregion IZSR_ClientesPuntos

        #region IZSR_Web
        #region Recursos
        #endregion Recursos

        #region Pedidos inventario
        #endregion Pedidos inventario

        #region MovsColectivos
        #endregion MovsColectivos

        #endregion IZSR_Web

        #region IA
        public ResponseGPTImage GetImageFromChatGpt(string prompt)
        {
            try
            {
                // The prompt is passed through unchanged, and any failure yields null instead of
                // an image response.
                return new Common().GetImageFromChatGpt(prompt);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        public ResponseGPTImage GetImageFromVelvilin(string prompt)
        {
            try
            {
                return new Common().GetImageFromVelvilin(prompt);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        #endregion IA

        #region DocElectronicos     

        #region EncabezadosCont
        public IEnumerable<DocElectronicos_NoRef> DocElectronicosGet(string ids)
        {
            try
            {
                Common c = new Common(false);
                // ids is a comma-separated list, so "3,7" gives [3, 7] and null or empty gives a
                // null array. A non-numeric entry such as "3,a" makes int.Parse throw, so the
                // method returns null.
                int[] listaId = (ids.EsNuloOVacio() ? null : ids.Split(',').Select(int.Parse).ToArray());
                return new Common().DocElectronicosGet(listaId).Select(d => d.A_DocElectronicos_NoRef()).ToList();
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        /// <summary>
        /// The entity is built new rather than loaded. EditarEntidad copies the incoming fields
        /// first, and extraAssignment runs afterwards, so whatever it sets replaces any value the
        /// copy put in those fields.
        /// </summary>
        private ModificacionUI_V2 ApplyElectronicDocChange(DocElectronicos_NoRef uSave, Action<DocElectronicos> extraAssignment)
        {
            ModificacionUI_V2 uDtOut;
            try
            {
                DocElectronicos uDt = new DocElectronicos();

                uSave.EditarEntidad(uDt);
                extraAssignment(uDt);

                uDtOut = new Common(false).DocElectronicosSaveChanges(uDt);
            }
            catch (Exception e)
            { Log.Error(e); uDtOut = null; }
            // A failure anywhere in copying or saving is logged with the exception object and
            // yields null.
            return uDtOut;
        }
        /// <summary>
        /// Create stamps Login with the current user before saving.
        /// </summary>
        public ModificacionUI_V2 DocElectronicosSaveChanges_CREATE(DocElectronicos_NoRef doc)
        {
            try
            {
                return ApplyElectronicDocChange(doc, c => { c.Login = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        /// <summary>
        /// Update stamps LoginEdita instead of Login, leaving the creator field to whatever the
        /// incoming object carried.
        /// </summary>
        public ModificacionUI_V2 DocElectronicosSaveChanges_UPDATE(DocElectronicos_NoRef doc)
        {
            try
            {
                return ApplyElectronicDocChange(doc, c => { c.LoginEdita = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        /// <summary>
        /// Delete goes through the same save call as create and update, setting FechaDel to local
        /// DateTime.Now and UsuarioDel to the current user.
        /// </summary>
        public ModificacionUI_V2 DocElectronicosSaveChanges_DELETE(DocElectronicos_NoRef doc)
        {
            try
            {
                return ApplyElectronicDocChange(doc, c => { c.FechaDel = DateTime.Now; c.UsuarioDel = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        public ModificacionUI_V2 DocElectronicosSaveChanges_CREATE_V2(System.IO.Stream body)
        {
            try
            {
                //Necesario ya que VS solo deserializa los post request que envien el objeto directamente y no la estructura HTTP que se produce
                DocElectronicos_NoRef uSave = General.DeserializeJsonBodyV2<DocElectronicos_NoRef>(body);
                // After deserializing, this follows the same path as the plain create and stamps
                // Login.
                return ApplyElectronicDocChange(uSave, c => { c.Login = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        #region DuplicarYBorrar
        public ModificacionUI_V2 DocElectronicosDeleteALL(int idDoc)
        {
            try
            {
                // Unlike the save operations, this uses the default Common constructor and hands
                // only the document id to Common.
                return new Common().DocElectronicosDeleteALL(idDoc);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        #endregion

        public IEnumerable<DocElectronicos_NoRef> DocElectronicosFind(bool todos, string fechaIniRecep, string fechafinRecep, string fechaini, string fechafin,
            string prefijo, string nroDoc, string tipoDoc, string nitEmisor, string tipoDocSincro, string nitReceptor)
        {
            try
            {
                Common c = new Common(false);

                // Null or empty text filters are replaced with "", so Common never receives null
                // for them.
                if (prefijo.EsNuloOVacio()) { prefijo = ""; }
                if (nroDoc.EsNuloOVacio()) { nroDoc = ""; }
                if (tipoDoc.EsNuloOVacio()) { tipoDoc = ""; }
                if (nitEmisor.EsNuloOVacio()) { nitEmisor = ""; }
                if (nitReceptor.EsNuloOVacio()) { nitReceptor = ""; }
                if (tipoDocSincro.EsNuloOVacio()) { tipoDocSincro = ""; }

                // Reception and emission dates form two separate ranges, each converted from its
                // string with toDate.
                DateTime DateIniRecep = toDate(fechaIniRecep);
                DateTime DateFinRecep = toDate(fechafinRecep);
                DateTime DateIniEmision = toDate(fechaini);
                DateTime DateFinEmision = toDate(fechafin);

                // The results are mapped and materialized inside the try, so query failures are
                // caught and return null.
                return c.DocElectronicosFind(todos, DateIniRecep, DateFinRecep, DateIniEmision, DateFinEmision,
                    prefijo, nroDoc, tipoDoc, nitEmisor, tipoDocSincro, nitReceptor).Select(d => d.A_DocElectronicos_NoRef()).ToList();
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
        #endregion EncabezadosCont

        #region DocElectronicosDetalle



        #endregion DocElectronicosDetalle

        #region DocElectronicosLog



        #endregion DocElectronicosLog
        #endregion DocElectronicos     
    }
}
