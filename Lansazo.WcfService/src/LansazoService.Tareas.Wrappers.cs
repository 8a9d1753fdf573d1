/*
 * Groups operations over Usuarios_Tareas records, the Recordatorio, Citas and Calendarios calls,
 * and the SesionesSaldos lookups. Each call uses a Common instance created for that call alone.
 * Return types come straight from Common: lists, single entities, integers, booleans, a string,
 * tuples, or, for CitasIdClienteIdEjecutor, values written back through ref parameters. At this
 * layer no call depends on another having run first, and none shares state with another. On
 * failure the fault names the operation as a literal and uses the original message as its reason.
 */
using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Tareas that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The CurrentUser integer is forwarded as it is and Common's boolean is returned; this
        /// layer does not check that the id exists.
        /// </summary>
        public bool UpdateAlertResolFactuPorNumeracion(int CurrentUser)
        {
            try
            {
                // Every method in this class builds a new Common at this point, so any instance
                // state Common keeps lasts only for this request.
                return new Common().UpdateAlertResolFactuPorNumeracion(CurrentUser);
            }
            catch (Exception exc)
            {
                // The log line is written before the fault is thrown, so a server-side record
                // exists even when the client discards the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UpdateAlertResolFactuPorNumeracion", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idT defaults to null for C# callers that omit it; the value, null included, goes to
        /// Common unchanged, and Common alone decides what a null means.
        /// </summary>
        public List<TareasUsuario_Result> UsuariosTareasGet(int idU, int? idT=null)
        {
            try
            {
                return new Common().UsuariosTareasGet(idU, idT);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosTareasGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's integer for the saved record unchanged; what that number represents is
        /// set by Common, not here.
        /// </summary>
        public int UsuariosTareasSaveChanges(Usuarios_Tareas tareas)
        {
            try
            {
                return new Common().UsuariosTareasSaveChanges(tareas);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosTareasSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The whole list and the esDelTareas flag are forwarded together; the result is a list of
        /// (int, int, string) tuples built by Common and returned without inspection.
        /// </summary>
        public List<System.Tuple<int, int, String>> UsuariosTareasSaveChangesByList(List<Usuarios_Tareas> ListTareas, Boolean esDelTareas)
        {
            try
            {
                // A failure anywhere in Common's processing of the list surfaces as one fault for
                // the whole call, since this wrapper has no per-item handling.
                return new Common().UsuariosTareasSaveChangesByList(ListTareas, esDelTareas);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosTareasSaveChangesByList", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Forwards one Usuarios_Tareas record and returns Common's integer, following the same
        /// pattern as UsuariosTareasSaveChanges.
        /// </summary>
        public int TareasActualizarbyRol(Usuarios_Tareas tarea)
        {
            try
            {
                return new Common().TareasActualizarbyRol(tarea);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TareasActualizarbyRol", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Void operation: the caller learns of success only from the absence of a fault, since
        /// nothing is returned to check.
        /// </summary>
        public void RecordatorioActualizarTarea(int cod, String Tipo)
        {
            try
            {
                new Common().RecordatorioActualizarTarea(cod, Tipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "RecordatorioActualizarTarea", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idGenerico is a string and tipos an int array; both are forwarded as they are, with null
        /// or empty arrays left to Common.
        /// </summary>
        public List<Usuarios_Tareas> TareasByTiposGet(string idGenerico, int[] tipos)
        {
            try
            {
                return new Common().TareasByTiposGet(idGenerico, tipos);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TareasByTiposGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns a list of Usuarios_Tareas rather than a boolean, exactly as Common builds it for
        /// the given id.
        /// </summary>
        public List<Usuarios_Tareas> RecordatorioValidarExistencia(int id)
        {
            try
            {
                return new Common().RecordatorioValidarExistencia(id);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "RecordatorioValidarExistencia", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The tipo integer is not used here; it goes straight to Common, which builds the CombosUI
        /// list.
        /// </summary>
        public List<CombosUI> CitasConsultarClientes(int tipo)
        {
            try
            {
                return new Common().CitasConsultarClientes(tipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasConsultarClientes", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no arguments, so the list returned depends only on what Common reads at call time.
        /// </summary>
        public List<Usuarios_Tareas> CitasConsultaDeAgenda()
        {
            try
            {
                return new Common().CitasConsultaDeAgenda();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasConsultaDeAgenda", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns nothing directly: the idcliente, idejecutor and idEstado variables are passed by
        /// reference and carry back the values Common assigns for the given idtarea.
        /// </summary>
        public void CitasIdClienteIdEjecutor(Int32 idtarea, ref Int32 idcliente, ref Int32 idejecutor, ref Int32 idEstado)
        {
            try
            {
                // The three refs go straight through with no local copies, so the caller sees each
                // assignment as soon as Common makes it, including any made before an exception.
                new Common().CitasIdClienteIdEjecutor(idtarea, ref idcliente, ref idejecutor, ref idEstado);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasIdClienteIdEjecutor", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the single Usuarios_Tareas that Common finds for IdCita; a missing record is
        /// represented however Common chooses, since no null check happens here.
        /// </summary>
        public Usuarios_Tareas CitasConsultarCita(int IdCita)
        {
            try
            {
                return new Common().CitasConsultarCita(IdCita);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasConsultarCita", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The result is a String rather than a boolean; all five arguments, dia and IdCita
        /// included, go to Common in order, and its text is returned verbatim.
        /// </summary>
        public String CalendariosValidarHorario(DateTime fechaini, DateTime fechafin, int idejecutor, int dia, int IdCita)
        {
            try
            {
                return new Common().CalendariosValidarHorario(fechaini, fechafin, idejecutor, dia, IdCita);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosValidarHorario", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Parameterless list of Calendarios_Festivos, returned straight from Common.
        /// </summary>
        public List<Calendarios_Festivos> CitasFechasFestivas()
        {
            try
            {
                return new Common().CitasFechasFestivas();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasFechasFestivas", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The name is spelled CalendariosSavechanged and the fault literal repeats that spelling;
        /// the Calendarios_Turnos record is forwarded and Common's integer returned.
        /// </summary>
        public int CalendariosSavechanged(Calendarios_Turnos turno)
        {
            try
            {
                return new Common().CalendariosSavechanged(turno);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosSavechanged", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The name reads CalendarioTurnosGet in the singular, unlike the other Calendarios
        /// methods, and the fault literal matches it.
        /// </summary>
        public List<Calendarios_Turnos> CalendarioTurnosGet()
        {
            try
            {
                return new Common().CalendarioTurnosGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendarioTurnosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// This method and CalendariosTipoGet both take no arguments and return EntidadBaseUI lists
        /// straight from Common.
        /// </summary>
        public List<EntidadBaseUI> CalendariosDiasGet()
        {
            try
            {
                return new Common().CalendariosDiasGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosDiasGet", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> CalendariosTipoGet()
        {
            try
            {
                return new Common().CalendariosTipoGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosTipoGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns a CombosUI list from Common, unlike CitasEstadosGet and CitasEstadosFind, which
        /// return Citas_Estados records.
        /// </summary>
        public List<CombosUI> CitasEstadoFillCombos()
        {
            try
            {
                return new Common().CitasEstadoFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasEstadoFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Saves a Citas_Estados record through Common and returns its EntidadBaseUI result
        /// unchanged.
        /// </summary>
        public EntidadBaseUI CitasEstadosSaveChanges(Citas_Estados estado)
        {
            try
            {
                return new Common().CitasEstadosSaveChanges(estado);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasEstadosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The name uses the singular CitasEstadoDuplicado while the save and query methods use
        /// CitasEstados; each fault literal follows its own method's spelling.
        /// </summary>
        public Boolean CitasEstadoDuplicado(int IdEst)
        {
            try
            {
                return new Common().CitasEstadoDuplicado(IdEst);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasEstadoDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The name ends in Maxima rather than the Maximo used elsewhere; the integer comes from
        /// Common as it is.
        /// </summary>
        public Int32 CitasEstadosMaxima()
        {
            try
            {
                return new Common().CitasEstadosMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasEstadosMaxima", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids array reaches Common untouched, so null or empty input is handled there.
        /// </summary>
        public IEnumerable<Citas_Estados> CitasEstadosGet(int[] ids)
        {
            try
            {
                return new Common().CitasEstadosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasEstadosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Citas_Estados> CitasEstadosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().CitasEstadosFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasEstadosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Clientes is a single String forwarded as it is, along with IdTarea; any structure inside
        /// it is Common's concern, since nothing here splits or checks it.
        /// </summary>
        public Boolean CitasClientesUpdate(int IdTarea, String Clientes)
        {
            try
            {
                return new Common().CitasClientesUpdate(IdTarea, Clientes);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasClientesUpdate", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns, as EntidadBaseUI items, whatever Common yields for one idTarea.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CitasClientesSelect(int idTarea)
        {
            try
            {
                return new Common().CitasClientesSelect(idTarea);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasClientesSelect", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Two int arrays go to Common together; nothing here checks that either is non-null or
        /// that their lengths match.
        /// </summary>
        public List<CombosUI> SesionesSaldosGet(int[] idclientes, int[] idInventarios)
        {
            try
            {
                return new Common().SesionesSaldosGet(idclientes, idInventarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SesionesSaldosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Forwards one Citas_Clientes record and returns Common's boolean.
        /// </summary>
        public bool CitasClientesSaveChanges(Citas_Clientes cli)
        {
            try
            {
                return new Common().CitasClientesSaveChanges(cli);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CitasClientesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Both filters are nullable ints passed through as they are, so a null reaches Common
        /// unchanged.
        /// </summary>
        public List<GetTareasCitas_Result> GetTareasCitas(int? idCliente, int? idEjecutor)
        {
            try
            {
                return new Common().GetTareasCitas(idCliente, idEjecutor);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetTareasCitas", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Single-client form of SesionesSaldosFillCombos: one idcliente instead of an array, with
        /// the same idInventarios array.
        /// </summary>
        public List<EntidadBaseUI> SesionesSaldosFillCombosByCli(int idcliente, int[] idInventarios)
        {
            try
            {
                return new Common().SesionesSaldosFillCombosByCli(idcliente, idInventarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SesionesSaldosFillCombosByCli", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes the same argument types as SesionesSaldosGet but returns EntidadBaseUI items
        /// instead of CombosUI.
        /// </summary>
        public List<EntidadBaseUI> SesionesSaldosFillCombos(int[] idclientes, int[] idInventarios)
        {
            try
            {
                return new Common().SesionesSaldosFillCombos(idclientes, idInventarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // As in every method here, the second argument to FaultException becomes the fault
                // reason the client sees, while the LansazoException detail carries the fuller
                // error text and the stack trace.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SesionesSaldosFillCombos", exc.StackTrace), exc.Message);
            }
        }
    }
}
