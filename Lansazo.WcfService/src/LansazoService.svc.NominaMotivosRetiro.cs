using System;
using System.Collections.Generic;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        // Every operation in this partial class has the same shape: forward to Common (the
        // facade), and on any exception log the method name, message and stack
        // trace through BLUtilidades.Error, then return a neutral value. No exception crosses the
        // service boundary, so callers only ever see the neutral value.
        public EntidadBaseUI NominaMotivosRetiroSaveChanges(Nomina_Motivos_Retiro NomMotRet)
        {
            // A null result means the save threw. The caller cannot tell that apart from a facade
            // that returned null on purpose, so the log is the only record of what failed.
            try
            { return General.ConvertFromNewV2ToEntidadBaseUI(new Common().NominaMotivosRetiroSaveChanges(NomMotRet)); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }

        public ModificacionUI_V2 NominaMotivosRetiroSaveChanges_V2(Nomina_Motivos_Retiro NomMotRet)
        {
            try
            { return new Common().NominaMotivosRetiroSaveChanges(NomMotRet); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;
            }
        }
    }
}
