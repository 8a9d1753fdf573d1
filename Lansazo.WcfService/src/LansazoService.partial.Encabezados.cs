/*
 * Exposes header operations as thin service calls, each on a fresh Common instance: an
 * exchange-rate lookup, payment detail lines by template, and header saving in two result shapes.
 * The methods with a handler log any exception through Logs.Error and return null.
 * MonedaTRMActualGet has no handler, so its failures reach the caller.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// With no try/catch here, an exception thrown by Common inside Task.Run is stored in the
        /// task and rethrown at the await. It therefore reaches the caller instead of being logged.
        /// </summary>
        public async Task<decimal> MonedaTRMActualGet(int idMoneda, DateTime fecha)
        {
            // Task.Run starts Common's lookup on a thread-pool thread.
            return await Task.Run(() => new Common().MonedaTRMActualGet(idMoneda, fecha));
        }

        public System.Collections.Generic.List<EntidadBaseUI2> EncPagoDetByPlantillas(int idencab)
        {
            try
            {
                return new Common().EncPagoDetByPlantillas(idencab);
            }
            catch (Exception ex)
            {
                // The log gets the name that GerMethodName produces from the reflected current
                // method, the short message, the fixed source "LansazoService" and ex.ToString(),
                // which includes the stack trace and any inner exceptions.
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// This returns the raw ModificacionUI_V2 from SaveChanges. EncabezadosSaveChanges below
        /// wraps the same call through General.ConvertFromNewV2ToModificacionUI for clients of the older
        /// contract.
        /// </summary>
        public ModificacionUI_V2 EncabezadosSaveChanges_V2(Encabezados enc)
        {
            try
            {
                return new Common().EncabezadosSaveChanges(enc);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        public ModificacionUI EncabezadosSaveChanges(Encabezados Encabezado)
        {
            try
            {
                // Both the save and General.ConvertFromNewV2ToModificacionUI run inside the try,
                // so a failure in either step ends as a logged null.
                return General.ConvertFromNewV2ToModificacionUI(new Common().EncabezadosSaveChanges(Encabezado));
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

    }
}
