/*
 * Serves payroll contract types, contracts, base items and salaries by forwarding each call to a
 * new Common instance. Read methods convert the returned entities to their NoRef forms through an
 * implicit conversion in Select. Save methods use a private Modify helper that copies the NoRef
 * object onto a new entity, sets its integer Movimiento field from MovimientoEnum, and saves it.
 * Public methods log failures with Log.Error under their own name and return false, 0 or null. The
 * helpers catch their own failures, call LogFatal, and return a Notification result or -1.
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
        /// <summary>
        /// These Duplicada and Maxima wrappers return false or 0 on failure, values a caller cannot
        /// tell from a real answer.
        /// </summary>
        public bool NominaTiposContratosDuplicada(int IdTipo)
        {
            try { return new Common().NominaTiposContratosDuplicada(IdTipo); }
            catch (Exception ex) { Log.Error("NominaTiposContratosDuplicada", LogUtilities.Excepcion(ex, " : ")); return false; };
        }

        public int NominaTiposContratosMaxima()
        {
            try { return new Common().NominaTiposContratosMaxima(); }
            catch (Exception ex) { Log.Error("NominaTiposContratosMaxima", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }

        public bool NominaContratoDuplicada(int IdCont)
        {
            try { return new Common().NominaContratoDuplicada(IdCont); }
            catch (Exception ex) { Log.Error("NominaContratoDuplicada", LogUtilities.Excepcion(ex, " : ")); return false; };
        }

        public int NominaContratoMaxima()
        {
            try { return new Common().NominaContratoMaxima(); }
            catch (Exception ex) { Log.Error("NominaContratoMaxima", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }

        public int Nomina_BasesItemsMaxima()
        {
            try { return new Common().Nomina_BasesItemsMaxima(); }
            catch (Exception ex) { Log.Error("Nomina_BasesItemsMaxima", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }

        public bool Nomina_BasesItemsDuplicada(int IdBaseItem)
        {
            try { return new Common().Nomina_BasesItemsDuplicada(IdBaseItem); }
            catch (Exception ex) { Log.Error("Nomina_BasesItemsDuplicada", LogUtilities.Excepcion(ex, " : ")); return false; };
        }

        public int ContratosMaxima()
        {
            try { return new Common().ContratosMaxima(); }
            catch (Exception ex) { Log.Error("ContratosMaxima", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }

        public bool ContratosDuplicada(int IdCont)
        {
            try { return new Common().ContratosDuplicada(IdCont); }
            catch (Exception ex) { Log.Error("ContratosDuplicada", LogUtilities.Excepcion(ex, " : ")); return false; };
        }

        public IEnumerable<Nomina_TiposContratos_NoRef> NominaTiposContratosFind(bool todos, string idtipo, string descripcion)
        {
            // The Select<Nomina_TiposContratos, Nomina_TiposContratos_NoRef>((t) => t) call
            // compiles only through an implicit conversion from the entity to its NoRef type.
            // ToList runs that conversion inside the try.
            try { return new Common().NominaTiposContratosFind(todos, idtipo, descripcion).Select<Nomina_TiposContratos, Nomina_TiposContratos_NoRef>((t) => t).ToList(); }
            catch (Exception ex) { Log.Error("NominaTiposContratosFind", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        /// <summary>
        /// Copies tipo onto a new entity with AssignEntity, lets the action set Movimiento, and
        /// saves through Common. A failure here is logged with LogFatal and replaced by a
        /// Notification built with false and a support message. Callers of the CREATE, UPDATE and
        /// DELETE wrappers therefore get null only when an exception escapes this helper.
        /// </summary>
        private ModificacionUI_V2 ModifyTiposContratosEntity(Nomina_TiposContratos_NoRef tipo, Action<Nomina_TiposContratos> movimiento)
        {
            ModificacionUI_V2 salida;

            try
            {
                Nomina_TiposContratos elemento = new Nomina_TiposContratos();

                Nomina_TiposContratos_NoRef.AssignEntity(tipo, elemento);
                movimiento(elemento);

                salida = new Common().NominaTiposContratosSaveChanges(elemento);
            }
            catch (Exception ex)
            {
                LogFatal(ex);
                salida = Notification(false, "Se presentaron problemas al guardar la información, por favor cierre la aplicación e intente de nuevo o comuníquese con soporte técnico.");
            }

            return salida;
        }

        public ModificacionUI_V2 NominaTiposContratosSaveChanges_CREATE(Nomina_TiposContratos_NoRef tipo)
        {
            // Sets Movimiento to MovimientoEnum.Create as an int instead of calling a Mark method.
            // UPDATE and DELETE set Update and Delete the same way.
            try { return ModifyTiposContratosEntity(tipo, (m) => { m.Movimiento = (int)MovimientoEnum.Create; }); }
            catch (Exception ex) { Log.Error("NominaTiposContratosSaveChanges_CREATE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public ModificacionUI_V2 NominaTiposContratosSaveChanges_UPDATE(Nomina_TiposContratos_NoRef tipo)
        {
            try { return ModifyTiposContratosEntity(tipo, (m) => { m.Movimiento = (int)MovimientoEnum.Update; }); }
            catch (Exception ex) { Log.Error("NominaTiposContratosSaveChanges_UPDATE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public ModificacionUI_V2 NominaTiposContratosSaveChanges_DELETE(Nomina_TiposContratos_NoRef tipo)
        {
            try { return ModifyTiposContratosEntity(tipo, (m) => { m.Movimiento = (int)MovimientoEnum.Delete; }); }
            catch (Exception ex) { Log.Error("NominaTiposContratosSaveChanges_DELETE", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public IEnumerable<Nomina_TiposContratos_NoRef> NominaTiposContratosGet(string ids)
        {
            // ids is a pipe-separated list, so "3|7|12" becomes [3, 7, 12], and null is passed
            // when NullOEmpty is true. An empty segment, as in "3||7", makes int.Parse throw; the
            // error is logged and the method returns null. Without ToList, the entity conversion
            // runs only when the caller enumerates, outside this try.
            try { return new Common().NominaTiposContratosGet((!ids.NullOEmpty()) ? ids.Split('|').Select(int.Parse).ToArray() : null).Select<Nomina_TiposContratos, Nomina_TiposContratos_NoRef>((t) => t); }
            catch (Exception ex) { Log.Error("NominaTiposContratosGet", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public IEnumerable<Nomina_Contratos_NoRef> NominaContratosGet(string ids)
        {
            // Uses the same pipe-separated id parsing and deferred conversion as
            // NominaTiposContratosGet.
            try { return new Common().NominaContratosGet((!ids.NullOEmpty()) ? ids.Split('|').Select(int.Parse).ToArray() : null).Select<Nomina_Contratos, Nomina_Contratos_NoRef>((t) => t); }
            catch (Exception ex) { Log.Error("NominaContratosGet", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public IEnumerable<Nomina_BasesItems_NoRef> Nomina_BasesItemsFind(bool todos, string idbase)
        {
            try { return new Common().Nomina_BasesItemsFind(todos, idbase).Select<Nomina_BasesItems, Nomina_BasesItems_NoRef>((t) => t).ToList(); }
            catch (Exception ex) { Log.Error("Nomina_BasesItemsFind", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public IEnumerable<VNominaContratos_NoRef> NominaContratosFind(bool todos, string empleado, string activo)
        {
            // Starts false and keeps that value unless StringABoolean sets it.
            bool _activo = false;

            try
            {
                // A null activo is replaced by an empty string before the extension is called on
                // it.
                activo = (activo == null) ? "" : activo;
                activo.StringABoolean(ref _activo);

                return new Common().NominaContratosFind(todos, empleado, _activo).Select<VNominaContratos, VNominaContratos_NoRef>((t) => t).ToList();
            }
            catch (Exception ex) { Log.Error("NominaContratosFind", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        public IEnumerable<Nomina_Sueldos_NoRef> NominaSueldosGet(int IdContrato)
        {
            // The conversion is deferred here, as in the Get methods above.
            try { return new Common().NominaSueldosGet(IdContrato).Select<Nomina_Sueldos, Nomina_Sueldos_NoRef>((t) => t); }
            catch (Exception ex) { Log.Error("NominaSueldosGet", LogUtilities.Excepcion(ex, " : ")); return null; };
        }

        /// <summary>
        /// Follows the same copy, set-Movimiento and save sequence as ModifyTiposContratosEntity
        /// but returns the int from NominaSueldosSaveChanges. A failure inside is logged with
        /// LogFatal and returns -1.
        /// </summary>
        private int ModifySueldosEntity(Nomina_Sueldos_NoRef sueldo, Action<Nomina_Sueldos> movimiento)
        {
            try
            {
                Nomina_Sueldos _sueldo = new Nomina_Sueldos();

                Nomina_Sueldos_NoRef.AssignEntity(sueldo, _sueldo);
                movimiento(_sueldo);

                return new Common().NominaSueldosSaveChanges(_sueldo);
            }
            catch (Exception ex)
            {
                LogFatal(ex);
                return -1;
            }
        }

        public int NominaSueldosSaveChanges_CREATE(Nomina_Sueldos_NoRef sueldo)
        {
            // Returns -1 when the helper's save fails and 0 only when an exception escapes the
            // helper, so the two failure values come from different layers.
            try { return ModifySueldosEntity(sueldo, (m) => { m.Movimiento = (int)MovimientoEnum.Create; }); }
            catch (Exception ex) { Log.Error("NominaSueldosSaveChanges_CREATE", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }
    }
}
