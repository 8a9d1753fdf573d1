/*
 * Saves a print-document type. When ValidacionesHabilitadas is set, it first runs
 * ValidarParamEspejoPlantilla and stops on a non-zero ErrorCode, then applies the entity's
 * recorded changes and saves them. The caller gets ErrorCode 0 on success, 999 when nothing was
 * written, and LogManager.CONNECT_ERROR after any exception has been logged.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;
using LogManager = Lansazo.DataAccess.Tools.LogManager;

namespace Lansazo.WcfService
{
	public partial class Common
    {
        public ModificacionUI_V2  PlantillasDocsTiposSaveChanges(PlantillasImpresionesDocs_Tipos tipo)
        {
            try
            {
                var oMod = new ModificacionUI_V2();
                oMod.ErrorCode = 0;
                oMod.ErrorMessage = "";

                if (this.ValidacionesHabilitadas)
                {
                    // With validation on, the validator's own result object replaces the default
                    // one and is also what a successful save returns.
                    oMod = this.ValidarParamEspejoPlantilla(tipo);

                    if (oMod.ErrorCode != 0)
                        return oMod;
                }

                using (var oEntityMgr = new MainEntities())
                {

                    oEntityMgr.ApplyChanges(tipo);
                    // SaveChanges returns the number of rows written, so zero means the entity
                    // carried no change to apply.
                    if (oEntityMgr.SaveChanges() <= 0)
                        return new ModificacionUI_V2(999, ConstantMessages.SP_ERROR_NO_CAMBIOS_REALIZADOS);
                }
                return oMod;
            }
            catch (Exception ex)
            {
                Lansazo.DataAccess.Tools.LogManager.WriteLog(ConstantMessages.CALLING_WcfServices + ex.GetType().FullName + @"/" + LogManager.replaceCommaForPipe(ex));
                var ErrorMessage = LogManager.GetErrorRowFromMigration(this, ex);

                // The message from GetErrorRowFromMigration is preferred; when it is null or
                // empty, the exception text with its commas replaced is sent instead.
                return new ModificacionUI_V2(LogManager.CONNECT_ERROR, !string.IsNullOrEmpty(ErrorMessage) ? ErrorMessage : LogManager.replaceCommaForPipe(ex));
            }
        }
    }
}
