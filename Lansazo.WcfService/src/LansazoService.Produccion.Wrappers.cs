/*
 * Exposes production types and processes, Inventarios_RutasProduccion and
 * Encabezados_Mov_RutasProduccion routes, and VProduccion and VIngresoProducto records to clients.
 * Each operation builds its own Common, passes its arguments through unchanged and returns
 * Common's result, so any rule about ids, filters or ordering is applied in Common, not here.
 * Failures are logged, then rethrown as FaultException<LansazoException> tagged with the
 * operation's name. The route save comes in two shapes from one Common method, while the type and
 * process saves return Common's EntidadBaseUI without conversion.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Produccion that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Null and empty arrays are passed on as given, and this wrapper adds no check of its own.
        /// </summary>
        public IEnumerable<Produccion_Tipos> ProduccionTiposGet(int[] ids)
        {
            try
            {
                return new Common().ProduccionTiposGet(ids);
            }
            catch (Exception exc)
            {
                // The log entry is written before the throw, so the server keeps a record while
                // the client sees only the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault detail carries the message, the ToErrorString text, the literal
                // operation name and the stack trace, and the fault reason is the message alone.
                // Every operation below follows this shape.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionTiposGet", exc.StackTrace), exc.Message);
            }
        }

        public int ProduccionTiposMaxima()
        {
            try
            {
                // Takes no arguments, so the value comes entirely from Common's
                // ProduccionTiposMaxima and is returned without change.
                return new Common().ProduccionTiposMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionTiposMaxima", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI ProduccionTiposSaveChanges(Produccion_Tipos tipo)
        {
            try
            {
                // Common already returns EntidadBaseUI here, so unlike the route and prefix saves
                // no conversion step is involved.
                return new Common().ProduccionTiposSaveChanges(tipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionTiposSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public bool ProduccionTiposDuplicado(int IdTipo)
        {
            try
            {
                // The id is an int, so unlike PrefijosDuplicado there is no null case, and zero or
                // negative values pass straight through to Common.
                return new Common().ProduccionTiposDuplicado(IdTipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionTiposDuplicado", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Produccion_Tipos> ProduccionTiposFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ProduccionTiposFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionTiposFind", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> ProduccionTiposFillCombos()
        {
            try
            {
                // Returns a concrete List<EntidadBaseUI>, while the process combos return
                // List<CombosUI>, so callers cannot treat the two combo operations as the same
                // shape.
                return new Common().ProduccionTiposFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionTiposFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Produccion_Procesos> ProduccionProcesosGet(int[] ids)
        {
            try
            {
                // Follows the same pattern as ProduccionTiposGet, but for Produccion_Procesos
                // records, with the int array passed unchanged.
                return new Common().ProduccionProcesosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionProcesosGet", exc.StackTrace), exc.Message);
            }
        }

        public int ProduccionProcesosMaxima()
        {
            try
            {
                // Like ProduccionTiposMaxima, this takes no input and returns Common's integer
                // unchanged.
                return new Common().ProduccionProcesosMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionProcesosMaxima", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI ProduccionProcesosSaveChanges(Produccion_Procesos proceso)
        {
            try
            {
                // Returns Common's EntidadBaseUI directly, like ProduccionTiposSaveChanges.
                return new Common().ProduccionProcesosSaveChanges(proceso);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionProcesosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public bool ProduccionProcesoDuplicado(int IdProceso)
        {
            try
            {
                return new Common().ProduccionProcesoDuplicado(IdProceso);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal keeps the singular Proceso of the method name, so a rename must
                // update both together.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionProcesoDuplicado", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Produccion_Procesos> ProduccionProcesosFind(bool todos, string codigo, string descripcion, string tipo)
        {
            try
            {
                // The extra tipo filter is a string, not the int type id, and it goes to Common
                // unchanged for Common to interpret.
                return new Common().ProduccionProcesosFind(todos, codigo, descripcion, tipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionProcesosFind", exc.StackTrace), exc.Message);
            }
        }

        public List<CombosUI> ProduccionProcesosFillCombos()
        {
            try
            {
                // The result type is List<CombosUI>, which differs from the EntidadBaseUI list
                // returned by ProduccionTiposFillCombos.
                return new Common().ProduccionProcesosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionProcesosFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 InventariosRutasSaveChanges_V2(Inventarios_RutasProduccion ruta)
        {
            try
            {
                // Calls Common's InventariosRutasSaveChanges, which is shared with the non-_V2
                // InventariosRutasSaveChanges below, and returns the ModificacionUI_V2
                // unconverted.
                return new Common().InventariosRutasSaveChanges(ruta);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosRutasSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public int InventariosRutasOrdenMaxima(int IdInv)
        {
            try
            {
                // Scoped to one inventory id, unlike the type and process maxima, which take no
                // argument.
                return new Common().InventariosRutasOrdenMaxima(IdInv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosRutasOrdenMaxima", exc.StackTrace), exc.Message);
            }
        }

        public int MovimientosInvRutasOrdenMaxima(int idMov)
        {
            try
            {
                // Works like InventariosRutasOrdenMaxima, but is keyed by a movement id.
                return new Common().MovimientosInvRutasOrdenMaxima(idMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MovimientosInvRutasOrdenMaxima", exc.StackTrace), exc.Message);
            }
        }

        public int MovimientosInvRutasSaveChanges(Encabezados_Mov_RutasProduccion ruta)
        {
            try
            {
                // Returns a bare int rather than a UI result object, so its meaning is whatever
                // Common's MovimientosInvRutasSaveChanges returns.
                return new Common().MovimientosInvRutasSaveChanges(ruta);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MovimientosInvRutasSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Encabezados_Mov_RutasProduccion> MovimientosInvRutasGet(int idMov)
        {
            try
            {
                // Takes a single movement id rather than an id array and returns the
                // Encabezados_Mov_RutasProduccion records Common finds for it.
                return new Common().MovimientosInvRutasGet(idMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MovimientosInvRutasGet", exc.StackTrace), exc.Message);
            }
        }

        public bool CalcularRutasProduccionMov(int idencabMov, int idInventario)
        {
            try
            {
                // Both ids are int and go to Common in this order, idencabMov first and
                // idInventario second. A caller that swaps them gets no error from this wrapper.
                return new Common().CalcularRutasProduccionMov(idencabMov, idInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalcularRutasProduccionMov", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VProduccion> VProduccionGet(int idEnc)
        {
            try
            {
                // Keyed by idEnc, whereas VIngresoProductoGet takes a movement id.
                return new Common().VProduccionGet(idEnc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VProduccionGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VIngresoProducto> VIngresoProductoGet(int idMov)
        {
            try
            {
                // The idMov value goes to Common unchanged, and the sequence comes back as Common
                // built it.
                return new Common().VIngresoProductoGet(idMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VIngresoProductoGet", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI InventariosRutasSaveChanges(Inventarios_RutasProduccion ruta)
        {
            try
            {
                // Converts Common's ModificacionUI_V2 with General.ConvertFromNewV2ToEntidadBaseUI
                // inside the try, so conversion errors are faulted like any other.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().InventariosRutasSaveChanges(ruta));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosRutasSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
