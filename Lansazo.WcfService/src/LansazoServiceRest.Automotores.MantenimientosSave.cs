using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The saves of maintenance types, groups and maintenances. The other version
    // told create, update and delete apart by members of its rows the model's rows don't hold (ID, a surrogate key
    // set to 0 for a new row, and UI_MANT_MODIFICACION, 4 for a delete); here the endpoint names the operation: the
    // row is copied from its client copy (NoRefCopy, the model's columns, keyed by the codes IdTipoMant, IdAgrup,
    // IdMant the user gives), marked added, modified or deleted, and saved through the Common back ends SOAP uses
    // (Common.Automotores.Mantenimientos.cs).
    public partial class LansazoServiceRest
    {
        // Shared save path for create, update and delete. Any exception is logged here and null is returned.
        private ModificacionUI_V2 SaveMantenimientoTipo(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant, Action<Reparacion_Automotores_Mant_Tipos> mark)
        {
            try
            {
                Reparacion_Automotores_Mant_Tipos tipo = NoRefCopy.CopyProperties(tipoMant, new Reparacion_Automotores_Mant_Tipos());
                mark(tipo);
                return new Common().MantenimientosTiposSaveChanges(tipo);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }

        public ModificacionUI_V2 MantenimientosTiposSaveChanges_CREATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            return SaveMantenimientoTipo(tipoMant, x => x.MarkAsAdded());
        }

        public ModificacionUI_V2 MantenimientosTiposSaveChanges_UPDATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            return SaveMantenimientoTipo(tipoMant, x => x.MarkAsModified());
        }

        public ModificacionUI_V2 MantenimientosTiposSaveChanges_DELETE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant)
        {
            return SaveMantenimientoTipo(tipoMant, x => x.MarkAsDeleted());
        }

        // Same pattern as SaveMantenimientoTipo.
        private ModificacionUI_V2 SaveAutomotoresAgrup(Reparacion_Automotores_Agrup_NoRef agrup, Action<Reparacion_Automotores_Agrup> mark)
        {
            try
            {
                Reparacion_Automotores_Agrup elem = NoRefCopy.CopyProperties(agrup, new Reparacion_Automotores_Agrup());
                mark(elem);
                return new Common().AutomotoresAgrupSaveChanges(elem);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }

        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_CREATE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            return SaveAutomotoresAgrup(agrup, x => x.MarkAsAdded());
        }

        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_UPDATE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            return SaveAutomotoresAgrup(agrup, x => x.MarkAsModified());
        }

        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_DELETE(Reparacion_Automotores_Agrup_NoRef agrup)
        {
            return SaveAutomotoresAgrup(agrup, x => x.MarkAsDeleted());
        }

        // Same pattern, but answers EntidadBaseUI (the maintenance's id in Codigo, Error and its message in
        // Descripcion); errors are logged and return null.
        private EntidadBaseUI SaveMantenimiento(Reparacion_Automotores_Mantenimientos_NoRef mant, Action<Reparacion_Automotores_Mantenimientos> mark)
        {
            try
            {
                Reparacion_Automotores_Mantenimientos mNew = NoRefCopy.CopyProperties(mant, new Reparacion_Automotores_Mantenimientos());
                mark(mNew);
                return new Common().MantenimientosSaveChanges(mNew);
            }
            catch (Exception E)
            {
                Log.Error(E);
                return null;
            }
        }

        public EntidadBaseUI MantenimientosSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            return SaveMantenimiento(mant, x => x.MarkAsAdded());
        }

        public EntidadBaseUI MantenimientosSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            return SaveMantenimiento(mant, x => x.MarkAsModified());
        }

        public EntidadBaseUI MantenimientosSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_NoRef mant)
        {
            return SaveMantenimiento(mant, x => x.MarkAsDeleted());
        }
    }
}
