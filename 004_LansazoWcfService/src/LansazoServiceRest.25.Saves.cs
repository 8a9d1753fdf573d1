using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System;
using Lansazo.General;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.ServiceModel.Description;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // Shared save path for create, update and delete. A fresh entity is filled from the NoRef
        // copy, then fnMod applies the operation-specific change before SaveChanges. Any exception
        // is logged here and null is returned, so callers' own catch blocks see only errors thrown
        // before this method runs.
        private ModificacionUI_V2 SaveMantenimientoTipo(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant, Action<Reparacion_Automotores_Mant_Tipos> fnMod)
        {
            try
            {
                // The entity always starts from NewElement rather than a loaded record, so every
                // field the save needs must come from the NoRef copy.
                Reparacion_Automotores_Mant_Tipos tipo = MantenimientosTiposLogic.NewElement();
                tipoMant.GetInsertFromNoRef(tipo);
                // fnMod runs after the copy so its change overrides the value sent by the client.
                fnMod(tipo);
                return MantenimientosTiposLogic.SaveChanges(ConexionV2(true), tipo);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }

        public ModificacionUI_V2 MantenimientosTiposSaveChanges_CREATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            // ID is forced to 0 so the record is saved as new whatever ID the client sent.
            try { return this.SaveMantenimientoTipo(tipoMant, x => x.ID = 0); }
            catch (Exception E)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(E), E.StackTrace, E.Message, E.InnerException);
                return null;
            }
        }

        public ModificacionUI_V2 MantenimientosTiposSaveChanges_UPDATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            // Update keeps all values from the client unchanged, including its ID.
            try { return this.SaveMantenimientoTipo(tipoMant, x => { return; }); }
            catch (Exception E)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(E), E.StackTrace, E.Message, E.InnerException);
                return null;
            }
        }

        public ModificacionUI_V2 MantenimientosTiposSaveChanges_DELETE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            // Deletion is signalled by setting UI_MANT_MODIFICACION to 4 before SaveChanges, not
            // by a separate delete call.
            try { return this.SaveMantenimientoTipo(tipoMant, x => x.UI_MANT_MODIFICACION = 4); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }

        // Same create, update and delete pattern as SaveMantenimientoTipo: copy from NoRef, apply
        // fnMod, save; errors are logged and return null.
        private ModificacionUI_V2 SaveAutomotoresAgrup(Reparacion_Automotores_Agrup_NoRef agrup, Action<Reparacion_Automotores_Agrup> fnMod)
        {
            try
            {
                Reparacion_Automotores_Agrup elem = AutomotoresAgrupLogic.NewElement();
                agrup.GetInsertFromNoRef(elem);
                fnMod(elem);
                return AutomotoresAgrupLogic.SaveChanges(ConexionV2(true), elem);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }

        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_CREATE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            // ID reset to 0 makes this a new record.
            try { return this.SaveAutomotoresAgrup(agrup, x => x.ID = 0); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }

        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_UPDATE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            try { return this.SaveAutomotoresAgrup(agrup, x => { return; }); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }

        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_DELETE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            // UI_MANT_MODIFICACION = 4 marks the record for deletion.
            try { return this.SaveAutomotoresAgrup(agrup, x => x.UI_MANT_MODIFICACION = 4); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }

        // Same pattern as the other Save helpers, but returns EntidadBaseUI instead of
        // ModificacionUI_V2; errors are logged and return null.
        private EntidadBaseUI SaveMantenimiento(Reparacion_Automotores_Mantenimientos_NoRef mant, Action<Reparacion_Automotores_Mantenimientos> fnMod)
        {
            try
            {
                Reparacion_Automotores_Mantenimientos mNew = MantenimientosLogic.NewElement();
                mant.GetInsertFromNoRef(mNew);
                fnMod(mNew);
                return MantenimientosLogic.SaveChanges(ConexionV2(true), mNew);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }

        public EntidadBaseUI MantenimientosSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            // ID reset to 0 makes this a new record.
            try { return this.SaveMantenimiento(mant, x => x.ID = 0); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }

        public EntidadBaseUI MantenimientosSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            try { return this.SaveMantenimiento(mant, x => { return; }); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }

        public EntidadBaseUI MantenimientosSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            // UI_MANT_MODIFICACION = 4 marks the record for deletion.
            try { return this.SaveMantenimiento(mant, x => x.UI_MANT_MODIFICACION = 4); }
            catch (Exception e)
            {
                Log.Error(GeneralFunction.FullExceptionMessage(e), e.StackTrace, e.Message, e.InnerException);
                return null;
            }
        }
    }
}
