/*
 * Provides Entity Framework reads and writes for vehicle records: a template id lookup by type, a
 * brand list for combo boxes, and validated saving of a Reparacion_Automotores entity.
 * AutomotoresSaveChanges may first run ValidateAutomotor, which calls AutomotorDuplicada for new
 * entities. It then applies the entity's local change state, saves, and reads back the creation
 * and modification dates. Each method opens its own MainEntities context and disposes it before
 * returning. Save failures are logged and returned as an error result instead of being thrown.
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
        #region "Plantillas"
        public int? IdPlantillaPredByTipo(int IdTipo)
        {
            using (MainEntities oEntityMgr = new MainEntities())
            {
                // When no row has the given type, FirstOrDefault returns the default of the
                // projected IdPlantilla column.
                return oEntityMgr.PlantillasImpresionesDocs_Tipos.AsNoTracking().Where(p => p.IdTipoPlantilla == IdTipo).Select(p=>p.IdPlantilla).FirstOrDefault();
            }
        }
        #endregion

        public IEnumerable<EntidadBaseUI> MarcasFillsCombos()
        {
            using (MainEntities oEntityMgr = new MainEntities())
            {
                // ToList runs the query while the context is still open; returning the bare query
                // would defer enumeration until after the context is disposed.
                return oEntityMgr.Reparacion_Marcas.AsNoTracking().Select(x => new EntidadBaseUI() { Codigo = x.IdMarca, Descripcion = x.NomMarca, }).ToList();
            }
        }
        #region Automotores
        ModificacionUI_V2 ValidateAutomotor(Reparacion_Automotores Automotor)
        {
            ModificacionUI_V2 oModificacionUI = new ModificacionUI_V2();
            oModificacionUI.ErrorCode = 0;
            oModificacionUI.ErrorMessage = "";
            // A deleted entity passes without checks, so a record with blank fields can still be
            // removed.
            if (Automotor.EntityState == EntityStateLocal.Deleted)
                return oModificacionUI;
            // Checks run in order and the first failure returns, so an entity missing both fields
            // reports only code 101.
            if (string.IsNullOrEmpty(Automotor.IdAutomotor))
            {
                oModificacionUI.ErrorCode = 101;
                oModificacionUI.ErrorMessage = "Debe ingresar la matrícula";
                return oModificacionUI;
            }
            if (string.IsNullOrEmpty(Automotor.NomRespPago))
            {
                oModificacionUI.ErrorCode = 102;
                oModificacionUI.ErrorMessage = "Debe ingresar el responsable de pago";
                return oModificacionUI;
            }
            // The duplicate lookup runs only for additions; an existing record being modified
            // would otherwise match its own stored row.
            if (Automotor.EntityState == EntityStateLocal.Added)
            { 
                if (this.AutomotorDuplicada(Automotor.IdAutomotor))
                {
                    oModificacionUI.ErrorCode = 103;
                    oModificacionUI.ErrorMessage = "Ya existe una cuenta con esa Matrícula";
                    return oModificacionUI;
                }
            }
            return oModificacionUI;
         }

        public ModificacionUI_V2 AutomotoresSaveChanges(Reparacion_Automotores Automotor)
        {
            try
            {
                var oMod = new ModificacionUI_V2();
                oMod.ErrorCode = 0;
                oMod.ErrorMessage = "";

                // With validations off, oMod keeps code 0 and an empty message and the entity goes
                // straight to the save.
                if (this.ValidacionesHabilitadas)
                {
                    oMod = ValidateAutomotor(Automotor);
                    if (oMod.ErrorCode != 0)
                        return oMod;
                }

                    using (var oEntityMgr = new MainEntities())
                    {
                    ((IObjectContextAdapter)oEntityMgr).ObjectContext.SavingChanges += oEntityMgr_LogDetallePorAcciones;

                    // The logging handler is attached just above, before SaveChanges, so it runs
                    // for this save.
                    oEntityMgr.ApplyChanges(Automotor);
                        // Zero affected rows is treated as a failure and reported with code 999.
                        if (oEntityMgr.SaveChanges() <= 0)                        
                            return new ModificacionUI_V2(999, ConstantMessages.SP_ERROR_NO_CAMBIOS_REALIZADOS);
                        else
                        { 
                            // PkId gets a constant 1 here, since the key IdAutomotor is a string.
                            oMod.PkId = 1;

                        // The projection packs the two dates into a list: index 0 is
                        // FechaCreacion, index 1 is FechaUltModificacion.
                        var cod = oEntityMgr.Reparacion_Automotores.Where(x => x.IdAutomotor == Automotor.IdAutomotor)
                        .Select(x => new List<DateTime?> { x.FechaCreacion, x.FechaUltModificacion }).FirstOrDefault();
                        // After a delete no row matches, so the result returns without dates.
                        if (cod == null)
                            return oMod;
                        else
                        {
                            oMod.AddedOn = cod[0].HasValue ? cod[0] : null;
                            oMod.ModifiedOn = cod[1].HasValue ? cod[1] : null;
                        }
                    }


                    }
                return oMod;
            }
            catch (Exception ex)
            {
                
                Lansazo.DataAccess.Tools.LogManager.WriteLog(ConstantMessages.CALLING_WcfServices + ex.GetType().FullName + @"/" + LogManager.replaceCommaForPipe(ex));
                var ErrorMessage = LogManager.GetErrorRowFromMigration(this, ex);

                // The message from GetErrorRowFromMigration is preferred; when it is empty, the
                // exception text with commas replaced is used.
                return new ModificacionUI_V2(LogManager.CONNECT_ERROR, !string.IsNullOrEmpty(ErrorMessage) ? ErrorMessage : LogManager.replaceCommaForPipe(ex));
            }

        }

        public bool AutomotorDuplicada(string IdAutomotor)
        {
            bool ret = false;
            {
                using (MainEntities oEntityMgr = new MainEntities())
                {
                    // Count runs as a database query, and any count above zero marks the plate as
                    // already taken.
                    var Cuenta = oEntityMgr.Reparacion_Automotores.AsNoTracking().Where(p => p.IdAutomotor == IdAutomotor).Count();
                    if (Cuenta > 0)
                        ret = true;
                }
            }
            return ret;
        }
        #endregion

    }
}
