#region Librerias
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
#endregion

namespace Lansazo.WcfService
{
        public partial class LansazoServiceRest : ILansazoServiceRest
        {
             #region IZSR_UsuariosTareas
                public int UsuariosTareasSaveChanges_DELETE(DataAccess.Usuarios_Tareas_NoRef tareas)
                {
                  try
                  {
                      // Deletion is delegated to saveChanges_DELETE, with the repository's
                      // mark-as-deleted call supplied for the entity. Any exception is logged and
                      // 0 is returned.
                      return saveChanges_DELETE(tareas, t => UsuariosTareasRepository.Usuarios_Tareas_MarkAsDeleted(t));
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
                      // The entity is marked as Added before the repository create call. On
                      // failure the result is 0, so callers cannot tell a failed save from a zero
                      // result.
                      return Write(ref dataBase, db => saveChanges_UPDATE_CREATE(tareas, new Usuarios_Tareas(), t => DataAccess.MarkObjectTracker.MarkAsAdded(t), t => UsuariosTareasRepository.UsuariosTareasCreate(t)),ref dataBase);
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
                    // The NoRef items are converted to entities before the write begins. A null
                    // list throws here and yields null rather than an empty list.
                    var lstTareas = ListTareas.Select(t => EncabezadosAccess.RefObject(t)).ToList();
                    return Write(ref dataBase, db => UsuariosTareasRepository.UsuariosTareasSaveChangesByList(lstTareas, esDelTareas),ref dataBase);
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
                    // This follows the same create path as UsuariosTareasSaveChanges but saves
                    // through TareasActualizarbyRol.
                    return Write(ref dataBase, db => saveChanges_UPDATE_CREATE(tarea, new Usuarios_Tareas(), t => DataAccess.MarkObjectTracker.MarkAsAdded(t), t => UsuariosTareasRepository.TareasActualizarbyRol(t)),ref dataBase);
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

                    return Write<bool>(ref dataBase , db =>  UsuariosTareasRepository.ValidarUsuarios_TareasEliminar(idgenerico, id), ref dataBase);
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
                    return Write<bool>(ref dataBase, db =>  UsuariosTareasRepository.BorrarUsuarios_TareasPertenecientesAlUsuario(idtarea, idgenerico, idusuario),ref dataBase);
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
        /// This method has no try/catch, unlike its neighbours. A failure in the write reaches the
        /// caller instead of being logged, and the bool result of the write is discarded.
        /// </summary>
        public void RecordatorioActualizarTarea(int cod, string Tipo)
        {
            Write<bool>(ref dataBase , db => UsuariosTareasRepository.ActualizardeTareatoEmail(cod, Tipo),  ref dataBase);
        }

        public List<DataAccess.Usuarios_Tareas_NoRef> RecordatorioValidarExistencia(int id)
        {
            try
            {
                List<Usuarios_Tareas> Consulta = Read<List<Usuarios_Tareas>>(ref dataBase , db => UsuariosTareasRepository.ValidarRecordatorioExiste(id), ref dataBase);
                // If Read returns null, Select throws and the catch returns null. An empty query
                // result gives an empty list.
                return Consulta.Select(t => EncabezadosAccess.RefObject(t)).ToList();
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
                     return Read<List<CombosUI>>(ref dataBase, db =>  UsuariosTareasRepository.ConsultarClientes(tipo),ref dataBase);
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
                    List<Usuarios_Tareas> consulta = Read(ref dataBase, db => UsuariosTareasRepository.ConsultaDeAgenda(),ref dataBase);
                    // The entities are projected to NoRef copies, so callers get detached objects.
                    return consulta.Select(t => EncabezadosAccess.RefObject(t)).ToList();
                }
                catch (Exception ex)
                {
                    Utils.ShowStringErrorConvertException(ex.Message, "Error al Consultar agenda: ", "No se pudo consultar agenda");
                    return null;
                }
            }
            public CitasClienteEjecutorUI CitasIdClienteIdEjecutor(int idtarea)
            {
                // The ids start at zero, so a lookup that never assigns them reports 0 for both
                // ids instead of failing.
                int idejecutor = 0, Idcliente = 0, idpuntodevta = 0;
                CitasClienteEjecutorUI datos = null;
                try
                {
                    CitasClienteEjecutorUI obj = new CitasClienteEjecutorUI();
                    // The out values are read only after Read returns, so they are copied into obj
                    // after the call completes. idpuntodevta is filled by the call but never
                    // placed in the result.
                    Read(ref dataBase, db => UsuariosTareasRepository.ConsultaIdClienteIdEjecutor(idtarea, out Idcliente, out idejecutor, out idpuntodevta), ref dataBase);
                    obj.Idejecutor = idejecutor;
                    obj.IdCliente = Idcliente;
                    datos  = obj ;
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
                    // The shift is marked as Added, while CalendariosAddOrUpdate decides whether
                    // to insert or update.
                    return Write(ref dataBase, db => saveChanges_UPDATE_CREATE(turno, new Calendarios_Turnos(), t => DataAccess.MarkObjectTracker.MarkAsAdded(t), t => calendariosRepository.CalendariosAddOrUpdate(t)),ref dataBase);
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
                    var Consulta = Read<List<Calendarios_Turnos>>(ref dataBase, db => calendariosRepository.CalendarioTurnosGet(),ref dataBase);
                    return Consulta.Select(t => EncabezadosAccess.RefObject(t)).ToList();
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
                    return Read(ref dataBase, db => calendariosRepository.CalendariosDiasGet(),ref dataBase);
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
                    return Read(ref dataBase, db => calendariosRepository.CalendariosTipoGet(),ref dataBase);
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
                    return Read<List<CombosUI>>(ref dataBase, db => UsuariosTareasRepository.ComboEstados(),ref dataBase);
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
                    return Read(ref dataBase, db => UsuariosTareasRepository.ConsultarCita(IdCita),ref dataBase);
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
                    return Read(ref dataBase, db => UsuariosTareasRepository.ValidarHorarios(fechaini,fechafin,idejecutor,dia,IdCita),ref dataBase);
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
                    List<Calendarios_Festivos> Consulta = Read<List<Calendarios_Festivos>>(ref dataBase, db => UsuariosTareasRepository.ConsultarFechasFestivas(),ref dataBase);
                    // Holidays are returned as detached NoRef copies. Any failure gives null
                    // rather than an empty list.
                    return Consulta.Select(t => EncabezadosAccess.RefObject(t)).ToList();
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
        /// written. The mark must be set before Write, since the save works from the state set
        /// here.
        /// </summary>
        private EntidadBaseUI SaveCitaEstado(Citas_Estados_NoRef estado, Action<Citas_Estados> actualizarController)
            {
                Citas_Estados _estado = new Citas_Estados();
                // The copy must come before the mark is set, so the tracking state applies to the
                // entity that holds the caller's values.
                EncabezadosAccess.RefObject(estado, _estado);
                actualizarController(_estado);
                return Write(ref dataBase, db => CitasEstadosManager.CitasEstadosSaveChanges(_estado),ref dataBase);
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
                    return Read(ref dataBase, db => Citas_EstadosRepository.Citas_EstadosDuplicate(IdEst),ref dataBase);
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
                            return Read (ref dataBase,db => Citas_EstadosRepository.Citas_EstadosMaxima(),ref dataBase);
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
                    // becomes {3, 7}.
                    int[] _ids = string.IsNullOrEmpty(ids) ? null : ids.Split(';').Select(int.Parse).ToArray();
                    // The query and the RefObject conversion run lazily, only when the caller
                    // enumerates the result. An exception raised at that point is not caught by
                    // the catch below.
                    return new Common().CitasEstadosGet(_ids).Select(t => EncabezadosAccess.RefObject(t));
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
                     // This call goes straight to the repository without the Read wrapper and
                     // dataBase. ToList forces the query to run here, so any failure is caught by
                     // the catch below.
                     var Consulta = Citas_EstadosRepository.Citas_EstadosFind(todos,codigo, descripcion);
                     return Consulta.Select(t => EncabezadosAccess.RefObject(t)).ToList();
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
                    // This update runs through Read, not Write. Whatever separates the two
                    // wrappers does not apply to this update.
                    return Read(ref dataBase, db => UsuariosTareasRepository.CitasClientesUpdate(IdTarea, Clientes),ref dataBase);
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
                    return Read(ref dataBase, db => UsuariosTareasRepository.CitasClientesSelect(idTarea),ref dataBase);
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
