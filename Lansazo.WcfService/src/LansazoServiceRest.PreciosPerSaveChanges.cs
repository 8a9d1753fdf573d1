/*
 * Create, update and delete of custom inventory prices all go through ApplyCustomPriceChange. It
 * builds a fresh entity from the client copy, lets the caller stamp audit fields and saves it with
 * one Common.PreciosPerSaveChanges call. CREATE sets Login, UPDATE sets LoginEdita, and DELETE
 * sets FechaDel and UsuarioDel, each from Common.UsuarioActual. Failures are logged and answered
 * with null.
 */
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
        public ModificacionUI_V2 PreciosPerSaveChanges_CREATE(Inventarios_Precios_Personalizados_NoRef precio)
        {
            try
            {
                return ApplyCustomPriceChange(precio, c => { c.Login = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        private ModificacionUI_V2 ApplyCustomPriceChange(Inventarios_Precios_Personalizados_NoRef uSave, Action<Inventarios_Precios_Personalizados> extraAssignment)
        {
            ModificacionUI_V2 uDtOut;
            try
            {
                Inventarios_Precios_Personalizados uDt = new Inventarios_Precios_Personalizados();

                uSave.EditarEntidad(uDt);
                // extraAssignment runs after EditarEntidad, so the audit values it sets overwrite
                // whatever EditarEntidad left in those fields.
                extraAssignment(uDt);
                uDtOut = new Common().PreciosPerSaveChanges(uDt);

            }
            catch (Exception e)
            { Log.Error(e); uDtOut = null; }
            return uDtOut;
        }

        public ModificacionUI_V2 PreciosPerSaveChanges_UPDATE(Inventarios_Precios_Personalizados_NoRef precio)
        {
            try
            {
                return ApplyCustomPriceChange(precio, c => { c.LoginEdita = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        public ModificacionUI_V2 PreciosPerSaveChanges_DELETE(Inventarios_Precios_Personalizados_NoRef precio)
        {
            try
            {
                // A delete is sent as a save of the row with FechaDel set to the server's local
                // time and UsuarioDel set to the current user; no tracking mark is applied here.
                return ApplyCustomPriceChange(precio, c => { c.FechaDel = DateTime.Now; c.UsuarioDel = Common.UsuarioActual; });
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }
    }
}
