/*
 * Exposes create, update and delete endpoints for two payroll record kinds, Nomina_BasesItems and
 * Nomina_Contratos. Each public endpoint hands the incoming DTO and a lambda that sets Movimiento
 * to a private helper. The helper copies the DTO into a fresh entity, applies the lambda and
 * passes the entity to the matching Common save method. Failures inside a helper are logged and
 * turned into a failed Notification. The endpoint's own catch logs through Log.Error and returns
 * null.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region Nomina_TiposContratos

        #endregion

        #region Nomina_Contratos

        #endregion

        #region Nomina_BasesItems

        /// <summary>
        /// Same pattern as ModifyTiposContratosEntity: copy the DTO first, then set Movimiento,
        /// then save; failures become a failed Notification.
        /// </summary>
        private ModificacionUI_V2 ModifyBasesItemsEntity(Nomina_BasesItems_NoRef bitems, Action<Nomina_BasesItems> movimiento)
        {
            // salida is assigned in both the try and the catch, so a failure in the copy, the
            // lambda or the save yields a failed notification instead of an exception.
            ModificacionUI_V2 salida;

            try
            {
                Nomina_BasesItems _bitems = new Nomina_BasesItems();

                // The lambda runs after the copy, so the Movimiento chosen by the endpoint is what
                // gets saved, whatever AssignEntity wrote into that property.
                Nomina_BasesItems_NoRef.AssignEntity(bitems, _bitems);
                movimiento(_bitems);

                // A new Common instance is created on every call, and its result is returned to
                // the endpoint unchanged.
                salida = new Common().Nomina_BasesItemsSaveChanges(_bitems);
            }
            catch (Exception ex)
            {
                LogFatal(ex);
                // Callers receive only this fixed message, while LogFatal receives the exception
                // details.
                salida = Notification(false, "Se presentaron problemas al guardar la información, por favor cierre la aplicación e intente de nuevo o comuníquese con soporte técnico.");
            }

            return salida;
        }

        public ModificacionUI_V2 Nomina_BasesItemsSaveChanges_CREATE(Nomina_BasesItems_NoRef bitems)
        {
            // The helper catches its own failures, so this catch fires only if LogFatal or
            // Notification throws. In that case it returns null, so callers must handle null as
            // well as a failed notification.
            try { return ModifyBasesItemsEntity(bitems, (m) => { m.Movimiento = (int)MovimientoEnum.Create; }); }
            catch (Exception ex) { Log.Error("Nomina_BasesItemsSaveChanges_CREATE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public ModificacionUI_V2 Nomina_BasesItemsSaveChanges_UPDATE(Nomina_BasesItems_NoRef bitems)
        {
            // Identical to CREATE except the entity is marked MovimientoEnum.Update.
            try { return ModifyBasesItemsEntity(bitems, (m) => { m.Movimiento = (int)MovimientoEnum.Update; }); }
            catch (Exception ex) { Log.Error("Nomina_BasesItemsSaveChanges_UPDATE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public ModificacionUI_V2 Nomina_BasesItemsSaveChanges_DELETE(Nomina_BasesItems_NoRef bitems)
        {
            // Identical to CREATE except the entity is marked MovimientoEnum.Delete, still sending
            // the full copied entity to the save method.
            try { return ModifyBasesItemsEntity(bitems, (m) => { m.Movimiento = (int)MovimientoEnum.Delete; }); }
            catch (Exception ex) { Log.Error("Nomina_BasesItemsSaveChanges_DELETE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        #endregion

        #region VNominaContratos

        /// <summary>
        /// Same pattern as the other Modify helpers, applied to Nomina_Contratos; the contract
        /// Find, Maximo and Duplicada endpoints in this region query VNominaContratos instead.
        /// </summary>
        private ModificacionUI_V2 ModifyContratosEntity(Nomina_Contratos_NoRef contrato, Action<Nomina_Contratos> movimiento)
        {
            ModificacionUI_V2 salida;

            try
            {
                Nomina_Contratos cont = new Nomina_Contratos();

                // As with bases items, the DTO is copied before movimiento runs, so the endpoint's
                // Movimiento value wins.
                Nomina_Contratos_NoRef.AssignEntity(contrato, cont);
                movimiento(cont);

                // The contract entity goes to NominaContratosSaveChanges, and its result is
                // returned unchanged.
                salida = new Common().NominaContratosSaveChanges(cont);
            }
            catch (Exception ex)
            {
                LogFatal(ex);
                salida = Notification(false, "Se presentaron problemas al guardar la información, por favor cierre la aplicación e intente de nuevo o comuníquese con soporte técnico.");
            }

            return salida;
        }

        public ModificacionUI_V2 NominaContratosSaveChanges_CREATE(Nomina_Contratos_NoRef contrato)
        {
            // A null return from any of the three contract endpoints means the helper's own error
            // handling threw.
            try { return ModifyContratosEntity(contrato, (m) => { m.Movimiento = (int)MovimientoEnum.Create; }); }
            catch (Exception ex) { Log.Error("NominaContratosSaveChanges_CREATE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public ModificacionUI_V2 NominaContratosSaveChanges_UPDATE(Nomina_Contratos_NoRef contrato)
        {
            try { return ModifyContratosEntity(contrato, (m) => { m.Movimiento = (int)MovimientoEnum.Update; }); }
            catch (Exception ex) { Log.Error("NominaContratosSaveChanges_UPDATE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public ModificacionUI_V2 NominaContratosSaveChanges_DELETE(Nomina_Contratos_NoRef contrato)
        {
            try { return ModifyContratosEntity(contrato, (m) => { m.Movimiento = (int)MovimientoEnum.Delete; }); }
            catch (Exception ex) { Log.Error("NominaContratosSaveChanges_DELETE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        #endregion

        #region Nomina_Sueldos

        #endregion
    }
}
