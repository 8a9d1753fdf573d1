/*
 * Each fixed-asset operation builds a fresh Common for the call, so no state is shared between
 * calls or between these wrappers. Arguments pass through unchanged and in their declared order,
 * and the result comes back as Common gives it. No method here checks its input. Null arrays, zero
 * ids and malformed date or id strings all reach Common, which decides what they mean. Every catch
 * follows the same two steps: write the log, then raise the fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_ActivosFijos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<VActivosFijos> ActivosFijosFind(bool todos, string codigo, string descripcion, string contabilidad)
        {
            // The try covers only the call itself. If the returned sequence is enumerated later,
            // while the reply is written, errors from that reading fall outside this catch.
            try
            {
                return new Common().ActivosFijosFind(todos, codigo, descripcion, contabilidad);
            }
            catch (Exception exc)
            {
                // CrearMsn joins a fixed prefix with the ToErrorString text, and CreateLog writes
                // it before the fault is raised. The record therefore exists whatever the client
                // does with the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault's detail carries the message, the ToErrorString text, the operation
                // name as a literal and the stack trace. Its reason is exc.Message.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Eight values go to Common.GenerarDepreciacion in declared order. Several share the int
        /// or decimal type, so swapping two of them would still compile and would pass wrong values
        /// without any error.
        /// </summary>
        public bool GenerarDepreciacion(int facTiempo, int Idtipo, int idActivo, int idSecuencia, decimal ValorCuota, decimal? UnidProducidas, bool esRecal, decimal Valorizacion)
        {
            try
            {
                // The bool is Common's answer; this wrapper adds no check of its own.
                return new Common().GenerarDepreciacion(facTiempo, Idtipo, idActivo, idSecuencia, ValorCuota, UnidProducidas, esRecal, Valorizacion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GenerarDepreciacion", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idAct and idTipo pick the projections in Common; zero or negative ids are not rejected
        /// here.
        /// </summary>
        public IEnumerable<Inventarios_ActivosFijos_Proyeccion> ActivosProyeccionesGet(int idAct, int idTipo)
        {
            try
            {
                return new Common().ActivosProyeccionesGet(idAct, idTipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosProyeccionesGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the int that Common computes for the inventory id. A failure produces no value,
        /// only a fault.
        /// </summary>
        public int GetActivosFijosContable(int idInventario)
        {
            try
            {
                return new Common().GetActivosFijosContable(idInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetActivosFijosContable", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Reads the accounting rows of one inventory id; GetActivosFijosContable above returns
        /// only an int for that same id.
        /// </summary>
        public IEnumerable<VActivos_FijosContables> VActivosFijosContablesGet(int idInventario)
        {
            try
            {
                return new Common().VActivosFijosContablesGet(idInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VActivosFijosContablesGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The int returned is whatever Common.ActivosContabSaveChanges gives for the saved
        /// accounting movement.
        /// </summary>
        public int ActivosContabSaveChanges(Inventarios_ActivosFijos_MovContable ActContab)
        {
            try
            {
                return new Common().ActivosContabSaveChanges(ActContab);
            }
            catch (Exception exc)
            {
                // Same log-then-fault handling as the other wrappers, tagged
                // ActivosContabSaveChanges.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosContabSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// A manual match links one projection id to one accounting id; the bool result comes from
        /// Common.
        /// </summary>
        public bool ActivosMatchManual(int idProy, int idContab)
        {
            try
            {
                return new Common().ActivosMatchManual(idProy, idContab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosMatchManual", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// ActivosMatchManual takes both ids as int, but this method takes them as string. Each
        /// type is handed to Common unchanged, with no parsing here.
        /// </summary>
        public bool ActivosMatchDeleteAll(string idProy, string idContab)
        {
            try
            {
                return new Common().ActivosMatchDeleteAll(idProy, idContab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosMatchDeleteAll", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// IdActivos and Fecha are strings passed unparsed; their format is whatever Common
        /// expects.
        /// </summary>
        public List<GetProyeccionesActivosPend_Result> GetProyeccionesActivosPend(string IdActivos, string Fecha)
        {
            try
            {
                return new Common().GetProyeccionesActivosPend(IdActivos, Fecha);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetProyeccionesActivosPend", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The pending projections, the header id and the client id go to Common together; the
        /// Boolean is its result.
        /// </summary>
        public Boolean ActivosFijosMatchPendientes(List<ProyeccionesPendientesUI> Proy, int IdEncab, int IdCliente)
        {
            try
            {
                return new Common().ActivosFijosMatchPendientes(Proy, IdEncab, IdCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosMatchPendientes", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes groups of pending projections as a list of lists, together with one Encabezados,
        /// and returns Common's list of ints unchanged.
        /// </summary>
        public List<int> ActivosFijosMatchPendientesByAgrup(List<List<ProyeccionesPendientesUI>> encContList, Encabezados enc)
        {
            try
            {
                return new Common().ActivosFijosMatchPendientesByAgrup(encContList, enc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosMatchPendientesByAgrup", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// GetActivosFijosAgrupados and GetActivosFijosDet take the same four arguments and differ
        /// only in the Common method they call. A null idActivo passes as null.
        /// </summary>
        public List<Lansazo.DataAccess.GetActivosFijosAgrup_Result> GetActivosFijosAgrupados(string fecha, int? idActivo, string cuentas, bool esAgrup)
        {
            try
            {
                return new Common().GetActivosFijosAgrupados(fecha, idActivo, cuentas, esAgrup);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetActivosFijosAgrupados", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Detail counterpart of GetActivosFijosAgrupados, returning GetActivosFijosDet_Result
        /// rows.
        /// </summary>
        public List<GetActivosFijosDet_Result> GetActivosFijosDet(string fecha, int? idActivo, string cuentas, bool esAgrup)
        {
            try
            {
                return new Common().GetActivosFijosDet(fecha, idActivo, cuentas, esAgrup);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetActivosFijosDet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Deletion receives the whole VActivos_FijosContables row rather than an id; Common
        /// decides which of its fields it uses.
        /// </summary>
        public bool ActivosContabDelete(VActivos_FijosContables contab)
        {
            try
            {
                return new Common().ActivosContabDelete(contab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosContabDelete", exc.StackTrace), exc.Message);
            }
        }


        /// <summary>
        /// The combo sources take no arguments; each call builds a new Common and returns its
        /// sequence as is.
        /// </summary>
        public IEnumerable<ActivosAgrupacionesUI> ActivosFijosAgrupFillCombos()
        {
            try
            {
                return new Common().ActivosFijosAgrupFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosAgrupFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> ActivosFijosFillCombos()
        {
            try
            {
                return new Common().ActivosFijosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the Inventarios_ActivosFijos that Common finds for idinv; what an unknown id
        /// yields is decided by Common.
        /// </summary>
        public Inventarios_ActivosFijos ActivosFijosGet(int idinv)
        {
            try
            {
                return new Common().ActivosFijosGet(idinv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Depreciation method combo; same pass-through and fault handling as the other combo
        /// sources.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ActivosFijosMetodosFillCombos()
        {
            try
            {
                return new Common().ActivosFijosMetodosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosMetodosFillCombos", exc.StackTrace), exc.Message);
            }
        }
    }
}
