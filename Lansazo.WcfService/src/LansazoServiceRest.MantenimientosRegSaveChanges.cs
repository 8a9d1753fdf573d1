using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    // The saves of maintenance records. The other version copied 25 columns of its
    // record one by one (IdAuto, HoraMant, FinTMant, IdMantTipo, IdSucursal, PluginGuid, IdTarea ...) and set its
    // EntityState; the model's record and its client copy hold other columns, so the copy here is column by column
    // by name (NoRefCopy: the model's columns the client sends), and the state is the endpoint's mark. The record is
    // saved through Common.MantenimientosRegSaveChanges (Common.Automotores.Mantenimientos.cs), the back end SOAP uses.
    public partial class LansazoServiceRest
    {
        ModificacionUI_V2 SaveMaintenanceRecord(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg_NoRef, Action<Reparacion_Automotores_Mantenimientos_Registros> mark)
        {
            try
            {
                var mantReg = NoRefCopy.CopyProperties(mantReg_NoRef, new Reparacion_Automotores_Mantenimientos_Registros());
                mark(mantReg);
                return new Common().MantenimientosRegSaveChanges(mantReg);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }

        public ModificacionUI_V2 MantenimientosRegSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg)
        {
            return SaveMaintenanceRecord(mantReg, m => m.MarkAsAdded());
        }

        public ModificacionUI_V2 MantenimientosRegSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg)
        {
            return SaveMaintenanceRecord(mantReg, m => m.MarkAsModified());
        }

        public ModificacionUI_V2 MantenimientosRegSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg)
        {
            return SaveMaintenanceRecord(mantReg, m => m.MarkAsDeleted());
        }
    }
}
