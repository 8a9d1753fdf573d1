/*
 * Saves one reason for leaving. It returns the check's result when RequiresValidation asks for one
 * and it fails, and the passing result when a row is written. When nothing is written it returns
 * the code Lookup gives for 105 with resource text 22760, and on any exception the code it gives
 * for 106.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {
        public ModificacionUI_V2 NominaMotivosRetiroSaveChanges(Nomina_Motivos_Retiro nomMotRet)
        {
            try
            {
                ModificacionUI_V2 mod = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };
                if (RequiresValidation())
                {
                    mod = ValidateMotivoRetiro(nomMotRet);
                    if (mod.Resultado != 0) return mod;
                }
                using (var mc = new MainEntities())
                {
                    mc.ApplyChanges(nomMotRet);
                    if (mc.SaveChanges() > 0) return mod;
                    return new ModificacionUI_V2() { Resultado = Lookup.GetInt(105), Mensaje = ResourceStrings.GetString(22760) };
                }
            }
            catch (Exception ex)
            {
                // The log line joins two resource texts with the innermost exception's message and
                // the stack trace; the reply falls back to the stack trace when GetErrorMessage
                // yields nothing.
                WriteLog(string.Concat(ResourceStrings.GetString(23269), ex.GetBaseException().Message, ResourceStrings.GetString(23274), ex.StackTrace));
                string message = GetErrorMessage(ex);
                return new ModificacionUI_V2() { Resultado = Lookup.GetInt(106), Mensaje = String.IsNullOrEmpty(message) ? ex.StackTrace : message };
            }
        }
    }
}
