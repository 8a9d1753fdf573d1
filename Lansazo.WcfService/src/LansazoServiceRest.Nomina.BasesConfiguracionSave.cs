using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The create, update and delete of payroll bases, movement items, configurations and their accounts. They
    // sent the same unmarked row to another version's SaveChangesNominaBases/
    // Movimientos/Configuracion/ConfiguracionCuentas, the delete of bases and configurations stamping a FechaBorrado,
    // and the create of bases the service's IdEmpresa, columns the model's tables lack. Here they join the back ends
    // SOAP uses (Common.Nomina.Configuracion.cs): the row is copied from its client copy (NoRefCopy) and marked as the endpoint names
    // it (added, modified, deleted), so a delete removes the row.
    public partial class LansazoServiceRest
    {
        // Shared path for the three NominaBases operations: copy, mark, save. True only when a row was written.
        // Exceptions are logged here and answer false.
        private bool ApplyNominaBaseChanges(DataAccess.Nomina_Bases_NoRef nb, Action<DataAccess.Nomina_Bases> mark)
        {
            try
            {
                DataAccess.Nomina_Bases Nb = NoRefCopy.CopyProperties(nb, new DataAccess.Nomina_Bases());
                mark(Nb);
                return new Common().NominaBasesSaveChanges(Nb);
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }

        public bool NominaBasesSaveChanges_CREATE(DataAccess.Nomina_Bases_NoRef nb)
        {
            return ApplyNominaBaseChanges(nb, b => b.MarkAsAdded());
        }

        public bool NominaBasesSaveChanges_UPDATE(DataAccess.Nomina_Bases_NoRef nb)
        {
            return ApplyNominaBaseChanges(nb, b => b.MarkAsModified());
        }

        public bool NominaBasesSaveChanges_DELETE(DataAccess.Nomina_Bases_NoRef nb)
        {
            return ApplyNominaBaseChanges(nb, b => b.MarkAsDeleted());
        }

        // Shared path for movement items. Common.NominaMovimientosItemsSaveChanges decides by itself: the one stored row
        // of the same run, client and item (IdEncab, IdCliente, IdItem) gets the amount (and, unless esDias, the
        // quantity); otherwise the row is added, a new row of zero quantity being skipped as saved. The three endpoints
        // send the row alike, as they did (the file's delete set nothing either). Failures are logged and answer false.
        private bool ApplyNominaMovimientoChanges(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            try
            {
                DataAccess.Nomina_Movimientos nm = NoRefCopy.CopyProperties(nomMov, new DataAccess.Nomina_Movimientos());
                return new Common().NominaMovimientosItemsSaveChanges(nm, esDias);
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }

        public bool NominaMovimientosItemsSaveChanges_CREATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            return ApplyNominaMovimientoChanges(nomMov, esDias);
        }

        public bool NominaMovimientosItemsSaveChanges_UPDATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            return ApplyNominaMovimientoChanges(nomMov, esDias);
        }

        public bool NominaMovimientosItemsSaveChanges_DELETE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            return ApplyNominaMovimientoChanges(nomMov, esDias);
        }

        // Shared path for configuration saves: Common answers the configuration's id in Resultado, or its error.
        // Null if anything throws here; callers must treat null as a failure.
        private ModificacionUI ApplyNominaConfiguracionChanges(DataAccess.Nomina_Configuracion_NoRef nc, Action<DataAccess.Nomina_Configuracion> mark)
        {
            try
            {
                DataAccess.Nomina_Configuracion Nc = NoRefCopy.CopyProperties(nc, new DataAccess.Nomina_Configuracion());
                mark(Nc);
                return new Common().NominaConfiguracionSaveChanges(Nc);
            }
            catch (Exception ex)
            {
                LogError(ex);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionSaveChanges_CREATE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            return ApplyNominaConfiguracionChanges(nc, c => c.MarkAsAdded());
        }

        public ModificacionUI NominaConfiguracionSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            return ApplyNominaConfiguracionChanges(nc, c => c.MarkAsModified());
        }

        public ModificacionUI NominaConfiguracionSaveChanges_DELETE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            return ApplyNominaConfiguracionChanges(nc, c => c.MarkAsDeleted());
        }

        // Shared path for configuration-account saves, as the configuration's.
        private ModificacionUI ApplyNominaConfiguracionCuentasChanges(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc, Action<DataAccess.Nomina_Configuracion_Cuentas> mark)
        {
            try
            {
                DataAccess.Nomina_Configuracion_Cuentas Nc = NoRefCopy.CopyProperties(nc, new DataAccess.Nomina_Configuracion_Cuentas());
                mark(Nc);
                return new Common().NominaConfiguracionCuentasSaveChanges(Nc);
            }
            catch (Exception ex)
            {
                LogError(ex);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_CREATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            return ApplyNominaConfiguracionCuentasChanges(nc, c => c.MarkAsAdded());
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            return ApplyNominaConfiguracionCuentasChanges(nc, c => c.MarkAsModified());
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_DELETE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            return ApplyNominaConfiguracionCuentasChanges(nc, c => c.MarkAsDeleted());
        }
    }
}
