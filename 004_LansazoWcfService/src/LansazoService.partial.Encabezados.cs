using System;
using System.Reflection;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Unlike every other endpoint here, this one has no try/catch. Exceptions from the lookup
        /// propagate through the awaited task to the WCF fault handling instead of being logged and
        /// swallowed.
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
                // The conversion runs inside the try, so an exception thrown by the converter is
                // logged and turned into a null result as well.
                return General.ConvertFromNewV2ToModificacionUI(new Common().EncabezadosSaveChanges(Encabezado));
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// This overload passes no document id. The _V2 variant below adds IdEncab so that a save
        /// can exclude its own header from the check.
        /// </summary>
        public bool EncabezadoNumeracionDuplicado(int empresa, string prefijo, int numDocumento, int tipDocumento)
        {
            try
            {
                return new Common().EncabezadoNumeracionDuplicado(empresa, prefijo, numDocumento, tipDocumento);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// IdEncab defaults to 0 for C# callers. WCF clients send the parameter explicitly, so the
        /// default only matters for in-process calls.
        /// </summary>
        public bool EncabezadoNumeracionDuplicado_V2(int empresa, string prefijo, int numDocumento, int tipDocumento, int IdEncab = 0)
        {
            try
            {
                // An error reports false, meaning "not duplicated". A save that relies on this
                // check can therefore proceed with a repeated number after a failure.
                return new Common().EncabezadoNumeracionDuplicado_V2(empresa, prefijo, numDocumento, tipDocumento, IdEncab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return false;
            }
        }

        public EntidadBaseUI EstadosSaveChanges(Encabezados_Estados estado)
        {
            try
            {
                // The SaveChanges result is converted to an EntidadBaseUI. A null from either step
                // throws inside the try and ends as a logged null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EstadosSaveChanges(estado));
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// This returns the SaveChanges result directly. EstadosSaveChanges above converts it and
        /// returns only the entity.
        /// </summary>
        public ModificacionUI_V2 EstadosSaveChanges_V2(Encabezados_Estados estado)
        {
            try
            {
                return new Common().EstadosSaveChanges(estado);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
    }
}
