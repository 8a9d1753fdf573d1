#region Librerias
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
#endregion

namespace Lansazo.WcfService
{
    // Users' tasks, reminders, appointments, shifts and appointment states of the REST service. The wrappers of this
    // file went through a data session and repositories of another version (Read/Write(ref dataBase, ...),
    // UsuariosTareasRepository, calendariosRepository, Citas_EstadosRepository, CitasEstadosManager, saveChanges_*,
    // EncabezadosAccess.RefObject) that no file holds; here they join the back ends SOAP uses (Common.UsuariosTareas.cs,
    // Common.Citas.CalendariosTurnos.cs, Common.Citas.EstadosClientes.cs, Common.xml.cs), which do the same reads and saves on the model. Rows are copied
    // from and to their client copies column by column (NoRefCopy), marked as the operation says.
        public partial class LansazoServiceRest : ILansazoServiceRest
        {
             #region IZSR_UsuariosTareas
                public int UsuariosTareasSaveChanges_DELETE(DataAccess.Usuarios_Tareas_NoRef tareas)
                {
                  try
                  {
                      // The task is copied, marked as deleted and saved; Common answers the task's id, or 0
                      // when nothing changed. Any exception is logged and 0 is returned.
                      Usuarios_Tareas tarea = NoRefCopy.CopyProperties(tareas, new Usuarios_Tareas());
                      tarea.MarkAsDeleted();
                      return new Common().UsuariosTareasSaveChanges(tarea);
                  }
                  catch (Exception ex)
                  {
                      Utils.ShowStringErrorConvertException(ex.Message, "Error al eliminar tarea: ", "No es posible eliminar la tarea");
                      return 0;
                  }
                }
                public int UsuariosTareasSaveChanges(DataAccess.Usuarios_Tareas_NoRef tareas)
                {
                  try
                  {
                      // The entity is marked as Added (the repository's create). On failure the result is 0,
                      // so callers cannot tell a failed save from a zero result.
                      Usuarios_Tareas tarea = NoRefCopy.CopyProperties(tareas, new Usuarios_Tareas());
                      tarea.MarkAsAdded();
                      return new Common().UsuariosTareasSaveChanges(tarea);
                  }
                  catch (Exception ex)
                  {
                      Utils.ShowStringErrorConvertException(ex.Message, "Error al guardar tarea: ", "No es posible guardar la tarea");
                      return 0;
                  }
                }
            public List<Tuple<int, int, string>> UsuariosTareasSaveChangesByList(List<DataAccess.Usuarios_Tareas_NoRef> ListTareas, bool esDelTareas)
            {
                try
                {
                    // The NoRef items are copied to new entities (which start as added) before the write
                    // begins. A null list throws here and yields null rather than an empty list.
                    var lstTareas = ListTareas.Select(t => NoRefCopy.CopyProperties(t, new Usuarios_Tareas())).ToList();
                    return new Common().UsuariosTareasSaveChangesByList(lstTareas, esDelTareas);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al guardar tareas: ", "No es posible guardar las tareas");
                    return null;
                }
            }
            public int TareasActualizarbyRol(DataAccess.Usuarios_Tareas_NoRef tarea)
            {
                try
                {
                    // Common copies the role, approval, generic id, alerts, priority and organization of this
                    // task onto its stored rows and answers 0.
                    return new Common().TareasActualizarbyRol(NoRefCopy.CopyProperties(tarea, new Usuarios_Tareas()));
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al actualizar tarea: ", "No es posible actualizar la tarea");
                    return 0;
                }
            }
            public bool UsuariosTareasMaximoDeleteALL(string idgenerico, string idTarea)
            {
                try
                {
                    int? id;
                    // Only a null or empty idTarea maps to a null id. Any other text goes through
                    // Convert.ToInt32, which throws on non-numeric input; that exception is logged
                    // and false is returned.
                    if (string.IsNullOrEmpty(idTarea))
                        id = null;
                    else
                        id = Convert.ToInt32(idTarea);

                    return new Common().UsuariosTareasMaximoDeleteALL(idgenerico, id);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al eliminar tareas: ", "No es posible eliminar las tareas");
                    return false;
                }
            }
            public bool UsuariosTareasDeleteAll(int idtarea, int idgenerico, int idusuario)
            {
                try
                {
                    return new Common().UsuariosTareasDeleteAll(idtarea, idgenerico, idusuario);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al eliminar tareas: ", "No es posible eliminar las tareas");
                    return false;
                }
            }
        #endregion
        #region IZSR_UsuariosTareasRecordatorio
        /// <summary>
        /// This method has no try/catch, unlike its neighbours: a failure in the write reaches the
        /// caller instead of being logged.
        /// </summary>
        public void RecordatorioActualizarTarea(int cod, string Tipo)
        {
            new Common().RecordatorioActualizarTarea(cod, Tipo);
        }

        public List<DataAccess.Usuarios_Tareas_NoRef> RecordatorioValidarExistencia(int id)
        {
            try
            {
                List<Usuarios_Tareas> Consulta = new Common().RecordatorioValidarExistencia(id);
                // If the read answers null, Select throws and the catch returns null. An empty query
                // result gives an empty list.
                return Consulta.Select(t => (Usuarios_Tareas_NoRef)t).ToList();
            }
            catch (Exception ex)
            {
                Utils.ShowStringErrorConvertException(ex.Message, "Error al validar: ", "No se puede validar recordatorio");
                return null;
            }
        }
        #endregion
        #region IZSR_UsuariosTareasCitas

        public List<CombosUI> CitasConsultarClientes(int tipo)
            {
                try
                {
                     return new Common().CitasConsultarClientes(tipo);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Listar Clientes: ", "No se puede Listar Clientes");
                    return null;
                }
            }
            public List<DataAccess.Usuarios_Tareas_NoRef> CitasConsultaDeAgenda()
            {
                try
                {
                    List<Usuarios_Tareas> consulta = new Common().CitasConsultaDeAgenda();
                    // The entities are projected to NoRef copies, so callers get detached objects.
                    return consulta.Select(t => (Usuarios_Tareas_NoRef)t).ToList();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Consultar agenda: ", "No se pudo consultar agenda");
                    return null;
                }
            }
            public CitasClienteEjecutorUI CitasIdClienteIdEjecutor(int idtarea)
            {
                // The ids start at zero, so a lookup that never assigns them reports 0 for them
                // instead of failing.
                int idejecutor = 0, Idcliente = 0, idEstado = 0;
                CitasClienteEjecutorUI datos = null;
                try
                {
                    // Common fills the appointment's client, executor and state (the third value, which the
                    // other version's repository called idpuntodevta and dropped; CitasClienteEjecutorUI holds it).
                    new Common().CitasIdClienteIdEjecutor(idtarea, ref Idcliente, ref idejecutor, ref idEstado);
                    datos = new CitasClienteEjecutorUI { IdEjecutor = idejecutor, IdCliente = Idcliente, IdEstado = idEstado };
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Consultar cliente y ejecutor: ", "No se pudo consultar cliente y ejecutor");
                    // On failure the caller receives null, not an object with zeroed ids.
                    datos = null ;
                }
                return datos;
            }
            public int CalendariosSavechanged(DataAccess.Calendarios_Turnos_NoRef turno)
            {
                try
                {
                    // Add or update (the repository's CalendariosAddOrUpdate): a shift without an id
                    // (IdTurno 0) is added, another one is updated. Common answers the shift's id, or 0.
                    Calendarios_Turnos entity = NoRefCopy.CopyProperties(turno, new Calendarios_Turnos());
                    if (entity.IdTurno == 0)
                        entity.MarkAsAdded();
                    else
                        entity.MarkAsModified();
                    return new Common().CalendariosSavechanged(entity);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al guardar turno: ", "No es posible guardar el turno");
                    return 0;
                }
            }
            public List<DataAccess.Calendarios_Turnos_NoRef> CalendarioTurnosGet()
            {
                try
                {
                    var Consulta = new Common().CalendarioTurnosGet();
                    return Consulta.Select(t => NoRefCopy.CopyProperties(t, new Calendarios_Turnos_NoRef())).ToList();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Listar Turnos: ", "No se puede Listar Turnos");
                    return null;
                }
            }
            public List<DataAccess.EntidadBaseUI> CalendariosDiasGet()
            {
                try
                {
                    return new Common().CalendariosDiasGet();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Listar Dias: ", "No se puede Listar Dias");
                    return null;
                }
            }
            public List<DataAccess.EntidadBaseUI> CalendariosTipoGet()
            {
                try
                {
                    return new Common().CalendariosTipoGet();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Listar Tipo: ", "No se puede Listar Tipo");
                    return null;
                }
            }
            public List<DataAccess.CombosUI> CitasEstadoFillCombos()
            {
                try
                {
                    return new Common().CitasEstadoFillCombos();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Listar Estados: ", "No se puede Listar Estados");
                    return null;
                }
            }
            public DataAccess.Usuarios_Tareas CitasConsultarCita(int IdCita)
            {
                try
                {
                    return new Common().CitasConsultarCita(IdCita);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al consultar Cita: ", "No se pudo consultar Cita");
                    return null;
                }
            }
            /// <summary>
            /// A validation message is returned as a string. On error the result is null, which
            /// callers must not read as a passed validation.
            /// </summary>
            public string CalendariosValidarHorario(DateTime fechaini,DateTime fechafin, int idejecutor, int dia, int IdCita)
            {
                try
                {
                    return new Common().CalendariosValidarHorario(fechaini, fechafin, idejecutor, dia, IdCita);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al validar: ", "No se puede validar");
                    return null;
                }
            }
            public List<DataAccess.Calendarios_Festivos_NoRef> CitasFechasFestivas()
            {
                try
                {
                    List<Calendarios_Festivos> Consulta = new Common().CitasFechasFestivas();
                    // Holidays are returned as detached NoRef copies. Any failure gives null
                    // rather than an empty list.
                    return Consulta.Select(t => (Calendarios_Festivos_NoRef)t).ToList();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al consultar: " , "No se pudo consultar");
                    return null;
                }
            }
        #endregion
        #region IZSR_CitasEstados

        /// <summary>
        /// This is the shared path for creating, updating and deleting a state. The NoRef values
        /// are copied into a new entity, the entity is given its tracking mark, and only then is it
        /// saved through Common.CitasEstadosSaveChanges, which works from the state set here.
        /// </summary>
        private EntidadBaseUI SaveCitaEstado(Citas_Estados_NoRef estado, Action<Citas_Estados> actualizarController)
            {
                // The copy must come before the mark is set, so the tracking state applies to the
                // entity that holds the caller's values.
                Citas_Estados _estado = NoRefCopy.CopyProperties(estado, new Citas_Estados());
                actualizarController(_estado);
                return new Common().CitasEstadosSaveChanges(_estado);
            }
            public EntidadBaseUI CitasEstadosSaveChanges_CREATE(Citas_Estados_NoRef estado)
            {
                try { return SaveCitaEstado(estado, t => DataAccess.MarkObjectTracker.MarkAsAdded(t)); }
                catch (Exception ex) { Utils.ShowStringErrorConvertException(ex.Message, "Error al guardar estado: ", "No es posible guardar el estado"); return null; }
            }
            public EntidadBaseUI CitasEstadosSaveChanges_UPDATE(Citas_Estados_NoRef estado)
            {
                try { return SaveCitaEstado(estado, t => DataAccess.MarkObjectTracker.MarkAsModified(t)); }
                catch (Exception ex) { Utils.ShowStringErrorConvertException(ex.Message, "Error al actualizar estado: ", "No es posible actualizar el estado"); return null; }
            }
            public EntidadBaseUI CitasEstadosSaveChanges_DELETE(Citas_Estados_NoRef estado)
            {
                try { return SaveCitaEstado(estado, t => DataAccess.MarkObjectTracker.MarkAsDeleted(t)); }
                catch (Exception ex) { Utils.ShowStringErrorConvertException(ex.Message, "Error al eliminar estado: ", "No es posible eliminar el estado"); return null; }
            }
            /// <summary>
            /// An error is logged and returns false, which is the same as "no duplicate". Callers
            /// cannot tell the two apart.
            /// </summary>
            public bool CitasEstadoDuplicado(int IdEst)
            {
                try
                {
                    return new Common().CitasEstadoDuplicado(IdEst);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al consultar duplicados: ", "No se pudo duplicado");
                    return false;
                }
            }
            /// <summary>
            /// An error is logged and returns 0, so the result cannot be told apart from an empty
            /// table.
            /// </summary>
            public int CitasEstadosMaxima()
            {
                try
                {
                    return new Common().CitasEstadosMaxima();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al consultar duplicados: ", "No se pudo duplicado");
                    return 0;
                }
            }
            public IEnumerable<Citas_Estados_NoRef> CitasEstadosGet(string ids)
            {
                try
                {
                    // A null or empty ids string becomes a null array rather than an empty one.
                    // Any non-numeric entry, including the empty piece left by a trailing ';',
                    // makes int.Parse throw, so the method returns null. For example, "3;7"
                    // becomes {3, 7}. ToList runs the query and the copies here, inside the try.
                    int[] _ids = string.IsNullOrEmpty(ids) ? null : ids.Split(';').Select(int.Parse).ToArray();
                    return new Common().CitasEstadosGet(_ids).Select(t => NoRefCopy.CopyProperties(t, new Citas_Estados_NoRef())).ToList();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Obtener Estados: ", "No se pudo obtener los estados");
                    return null;
                }
            }
            public IEnumerable<Citas_Estados_NoRef> CitasEstadosFind(bool todos,string codigo, string descripcion)
            {
                try
                {
                     // ToList forces the query to run here, so any failure is caught by the catch below.
                     var Consulta = new Common().CitasEstadosFind(todos, codigo, descripcion);
                     return Consulta.Select(t => NoRefCopy.CopyProperties(t, new Citas_Estados_NoRef())).ToList();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al buscar Estado: ", "No se pudo buscar Estado");
                    return null;
                }
            }
            #endregion
        #region IZSR_UsuariosTareasCitasClientes
            public bool CitasClientesUpdate(int IdTarea, string Clientes)
            {
                try
                {
                    return new Common().CitasClientesUpdate(IdTarea, Clientes);
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al guardar clientes de Cita: ", "No se pudo guardar clientes de Cita");
                    return false;
                }
            }
            public IEnumerable<EntidadBaseUI> CitasClientesSelect(int idTarea)
            {
                try
                {
                    return new Common().CitasClientesSelect(idTarea)?.ToList();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Consultar clientes de la Cita: ", "No se pudo Consultar clientes de la Cita");
                    return null;
                }
            }
            #endregion
        }
}
