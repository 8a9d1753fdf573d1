using Newtonsoft.Json;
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
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Same pattern as ApplyCustomPriceChange, but saved through DocElectronicos with
        /// Common(false). Request values are copied first and the audit fields are overwritten
        /// after. On failure it logs and returns null.
        /// </summary>
        private ModificacionUI_V2 ApplyElectronicDocChange(DocElectronicos_NoRef uSave, Action<DocElectronicos> extraAssignment)
        {
            ModificacionUI_V2 uDtOut;
            try
            {
                DocElectronicos uDt = new DocElectronicos();

                uSave.EditarEntidad(uDt);
                // Runs after EditarEntidad so the server-side user and timestamp replace anything
                // in the payload.
                extraAssignment(uDt);

                uDtOut = new Common(false).DocElectronicosSaveChanges(uDt);
            }
            catch (Exception e)
            { Log.Error(e); uDtOut = null; }
            return uDtOut;
        }

        public ModificacionUI_V2 DocElectronicosSaveChanges_CREATE(DocElectronicos_NoRef doc)
        {
            try
            {
                return ApplyElectronicDocChange(doc, c => { c.Login = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        public ModificacionUI_V2 DocElectronicosSaveChanges_UPDATE(DocElectronicos_NoRef doc)
        {
            try
            {
                return ApplyElectronicDocChange(doc, c => { c.LoginEdita = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        public ModificacionUI_V2 DocElectronicosSaveChanges_DELETE(DocElectronicos_NoRef doc)
        {
            try
            {
                return ApplyElectronicDocChange(doc, c => { c.FechaDel = DateTime.Now; c.UsuarioDel = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        /// <summary>
        /// Takes the raw request stream and deserializes it itself, as the comment inside explains.
        /// After that it follows the same create path as DocElectronicosSaveChanges_CREATE.
        /// </summary>
        public ModificacionUI_V2 DocElectronicosSaveChanges_CREATE_V2(System.IO.Stream body)
        {
            try
            {
                //Necesario ya que VS solo deserializa los post request que envien el objeto directamente y no la estructura HTTP que se produce
                DocElectronicos_NoRef uSave = General.DeserializeJsonBodyV2<DocElectronicos_NoRef>(body);
                return ApplyElectronicDocChange(uSave, c => { c.Login = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        /// <summary>
        /// Delegates to DuplicarYBorrar for the given document id. It returns null when that call
        /// throws.
        /// </summary>
        public ModificacionUI_V2 DocElectronicosDeleteALL(int idDoc)
        {
            try
            {
                return new Common().DocElectronicosDeleteALL(idDoc);
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
    }
}
