using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // Shared path for the three NominaBases SaveChanges operations. It copies the transfer
        // object into a new entity, lets the caller set extra fields, and then saves. setCampos
        // runs after the copy, so any field it sets overrides the copied value. Exceptions are
        // handled here by TratamientoExcepcion, so this method returns false rather than throwing.
        // As a result, the outer catch in each caller only sees what escapes this method.
        private bool ApplyNominaBaseChanges(DataAccess.Nomina_Bases_NoRef nb, Action<DataAccess.Nomina_Bases> setCampos)
        {
            bool flag;
            try
            {
                DataAccess.Nomina_Bases Nb = new DataAccess.Nomina_Bases();
                // The entity starts empty, and every field it carries comes from nb through this
                // copy.
                Nb.NominaBasesNoRefProxyAEntidad(nb);
                setCampos(Nb);
                flag = new Common().SaveChangesNominaBases(Nb);
            }
            catch (Exception ex)
            {
                ClaseGeneral.General.TratamientoExcepcion(ex);
                flag = false;
            }
            return flag;
        }

        public bool NominaBasesSaveChanges_CREATE(DataAccess.Nomina_Bases_NoRef nb)
        {
            try
            {
                return ApplyNominaBaseChanges(nb, setCampos: delegate (DataAccess.Nomina_Bases baseNomina)
                {
                    // Creation always stamps the service's own IdEmpresa. Any IdEmpresa sent in nb
                    // is replaced before saving.
                    baseNomina.IdEmpresa = this.IdEmpresa;
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        public bool NominaBasesSaveChanges_UPDATE(DataAccess.Nomina_Bases_NoRef nb)
        {
            try
            {
                // Passes no extra fields, so the update saves exactly what was copied from nb.
                return ApplyNominaBaseChanges(nb, delegate (DataAccess.Nomina_Bases baseNomina)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        public bool NominaBasesSaveChanges_DELETE(DataAccess.Nomina_Bases_NoRef nb)
        {
            try
            {
                return ApplyNominaBaseChanges(nb, delegate (DataAccess.Nomina_Bases baseNomina)
                {
                    // The delete is a change to FechaBorrado and goes through the same save call
                    // as create and update. The value stored is whatever fechaConvertir returns
                    // when given a null date.
                    baseNomina.FechaBorrado = FechaConTiempoWcf.fechaConvertir((DateTime?)null);
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesSaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }

        // Shared path for movement saves, following the same rule as the bases helper. The copy
        // comes first, then setCampos, then the save with esDias passed through unchanged.
        // Failures are handled by TratamientoExcepcion and come back as false.
        private bool ApplyNominaMovimientoChanges(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias, Action<DataAccess.Nomina_Movimientos> setCampos)
        {
            bool flag;
            try
            {
                DataAccess.Nomina_Movimientos nm = new DataAccess.Nomina_Movimientos();
                nm.NominaMovimientosNoRefProxyAEntidad(nomMov);
                setCampos(nm);
                flag = new Common().SaveChangesNominaMovimientos(nm, esDias);
            }
            catch (Exception ex)
            {
                ClaseGeneral.General.TratamientoExcepcion(ex);
                flag = false;
            }
            return flag;
        }

        public bool NominaMovimientosItemsSaveChanges_CREATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            try
            {
                // All three movement operations pass an empty delegate. Create, update and delete
                // therefore differ only in what nomMov and esDias contain when they reach
                // SaveChangesNominaMovimientos.
                return ApplyNominaMovimientoChanges(nomMov, esDias, delegate (DataAccess.Nomina_Movimientos movimiento)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaMovimientosItemsSaveChanges_CREATE", ex.StackTrace);
                return false;
            }
        }

        public bool NominaMovimientosItemsSaveChanges_UPDATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            try
            {
                return ApplyNominaMovimientoChanges(nomMov, esDias, delegate (DataAccess.Nomina_Movimientos movimiento)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaMovimientosItemsSaveChanges_UPDATE", ex.StackTrace);
                return false;
            }
        }

        public bool NominaMovimientosItemsSaveChanges_DELETE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias)
        {
            try
            {
                return ApplyNominaMovimientoChanges(nomMov, esDias, delegate (DataAccess.Nomina_Movimientos movimiento)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaMovimientosItemsSaveChanges_DELETE", ex.StackTrace);
                return false;
            }
        }

        // Shared path for configuration saves. It returns the ModificacionUI from the save, or
        // null if anything throws inside. Callers must treat null as a failure, because no
        // exception reaches them.
        private ModificacionUI ApplyNominaConfiguracionChanges(DataAccess.Nomina_Configuracion_NoRef nc, Action<DataAccess.Nomina_Configuracion> setCampos)
        {
            ModificacionUI modificacionUI;
            try
            {
                DataAccess.Nomina_Configuracion Nc = new DataAccess.Nomina_Configuracion();
                Nc.NominaConfiguracionNoRefProxyAEntidad(nc);
                setCampos(Nc);
                modificacionUI = new Common().SaveChangesNominaConfiguracion(Nc);
            }
            catch (Exception ex)
            {
                ClaseGeneral.General.TratamientoExcepcion(ex);
                modificacionUI = null;
            }
            return modificacionUI;
        }

        public ModificacionUI NominaConfiguracionSaveChanges_CREATE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionChanges(nc, delegate (DataAccess.Nomina_Configuracion configuracion)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_CREATE", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionChanges(nc, delegate (DataAccess.Nomina_Configuracion configuracion)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_UPDATE", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionSaveChanges_DELETE(DataAccess.Nomina_Configuracion_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionChanges(nc, delegate (DataAccess.Nomina_Configuracion configuracion)
                {
                    // As with bases, the delete sets FechaBorrado from a null date through
                    // fechaConvertir and then saves like an update.
                    configuracion.FechaBorrado = FechaConTiempoWcf.fechaConvertir((DateTime?)null);
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_DELETE", ex.StackTrace);
                return null;
            }
        }

        // Shared path for configuration-account saves. The copy comes first, then setCampos, then
        // the save. It returns the save result, or null after TratamientoExcepcion handles an
        // exception.
        private ModificacionUI ApplyNominaConfiguracionCuentasChanges(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc, Action<DataAccess.Nomina_Configuracion_Cuentas> setCampos)
        {
            ModificacionUI modificacionUI;
            try
            {
                DataAccess.Nomina_Configuracion_Cuentas Nc = new DataAccess.Nomina_Configuracion_Cuentas();
                Nc.NominaConfiguracionCuentasNoRefProxyAEntidad(nc);
                setCampos(Nc);
                modificacionUI = new Common().SaveChangesNominaConfiguracionCuentas(Nc);
            }
            catch (Exception ex)
            {
                ClaseGeneral.General.TratamientoExcepcion(ex);
                modificacionUI = null;
            }
            return modificacionUI;
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_CREATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            try
            {
                // Create, update and delete all pass an empty delegate, so the entity is saved
                // exactly as copied from nc.
                return ApplyNominaConfiguracionCuentasChanges(nc, delegate (DataAccess.Nomina_Configuracion_Cuentas cuenta)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_CREATE", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionCuentasChanges(nc, delegate (DataAccess.Nomina_Configuracion_Cuentas cuenta)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_UPDATE", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges_DELETE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc)
        {
            try
            {
                return ApplyNominaConfiguracionCuentasChanges(nc, delegate (DataAccess.Nomina_Configuracion_Cuentas cuenta)
                {
                });
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionSaveChanges_DELETE", ex.StackTrace);
                return null;
            }
        }
    }
}
