/*
 * Declares the WCF operations for user tasks (Usuarios_Tareas), appointments (Citas), calendars
 * with shifts and holidays, appointment states, session balances (Saldos) and an alert update,
 * under the shared ILansazoService contract name. Several operations pass data back through ref
 * parameters or return tuples and plain strings instead of entity types, so callers must know each
 * slot's position.
 */
using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// NOTA: Si se cambia el nombre de la interfaz "ILansazoService" ​​en el código o el archivo de configuración tambián se debe actualizar aquí.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Tareas
    {
        #region ALERTAS
        [OperationContract]
        bool UpdateAlertResolFactuPorNumeracion(int CurrentUser);
        #endregion

        #region USUARIOS TAREAS
        /// <summary>
        /// idT defaults to null only for callers compiled against this interface; generated proxies
        /// must pass it explicitly.
        /// </summary>
        [OperationContract]
        List<TareasUsuario_Result> UsuariosTareasGet(int idU, int? idT = null);

        [OperationContract]
        int UsuariosTareasSaveChanges(Usuarios_Tareas tareas);

        /// <summary>
        /// Each result is an (int, int, String) tuple, read by position. The esDelTareas flag is
        /// sent with the list on every call.
        /// </summary>
        [OperationContract]
        List<System.Tuple<int, int, String>> UsuariosTareasSaveChangesByList(List<Usuarios_Tareas> ListTareas, Boolean esDelTareas);

        [OperationContract]
        int TareasActualizarbyRol(Usuarios_Tareas tarea);

        /// <summary>
        /// Returns void but is not marked IsOneWay, so the caller still waits for the reply and
        /// receives any fault.
        /// </summary>
        [OperationContract]
        void RecordatorioActualizarTarea(int cod,String Tipo);

        [OperationContract]
        List<Usuarios_Tareas> TareasByTiposGet(string idGenerico, int[] tipos);

        [OperationContract]
        List<Usuarios_Tareas> RecordatorioValidarExistencia(int id);

        #endregion

        #region CITAS

        [OperationContract]
        List<CombosUI> CitasConsultarClientes(int tipo);

        [OperationContract]
        List<Usuarios_Tareas> CitasConsultaDeAgenda();

        /// <summary>
        /// Returns nothing directly: the three ref ints are sent in and their updated values come
        /// back in the reply, so a caller must initialize them before calling.
        /// </summary>
        [OperationContract]
        void CitasIdClienteIdEjecutor(Int32 idtarea, ref Int32 idcliente, ref Int32 idejecutor, ref Int32 idEstado);

        [OperationContract]
        Usuarios_Tareas CitasConsultarCita(int IdCita);

        /// <summary>
        /// Returns a String rather than a flag, so the caller interprets the text of the reply. dia
        /// is a plain int alongside the two DateTimes.
        /// </summary>
        [OperationContract]
        String CalendariosValidarHorario(DateTime fechaini, DateTime fechafin, int idejecutor, int dia, int IdCita);

        [OperationContract]
        List<Calendarios_Festivos> CitasFechasFestivas();

        #endregion CITAS

        #region CALENDARIOS

        [OperationContract]
        int CalendariosSavechanged(Calendarios_Turnos turno);

        [OperationContract]
        List<Calendarios_Turnos> CalendarioTurnosGet();

        [OperationContract]
        List<EntidadBaseUI> CalendariosDiasGet();

        [OperationContract]
        List<EntidadBaseUI> CalendariosTipoGet();

        [OperationContract]
        List<CombosUI> CitasEstadoFillCombos();

        [OperationContract]
        EntidadBaseUI CitasEstadosSaveChanges(Citas_Estados estado);

        [OperationContract]
        Boolean CitasEstadoDuplicado(int IdEst);

        [OperationContract]
        Int32 CitasEstadosMaxima();

        [OperationContract]
        IEnumerable<Citas_Estados> CitasEstadosGet(int[] ids);

        [OperationContract]
        IEnumerable<Citas_Estados> CitasEstadosFind(bool todos, string codigo, string descripcion);

        #endregion CALENDARIOS

        /// <summary>
        /// Clients travel as one String for the given task.
        /// </summary>
        [OperationContract]
        Boolean CitasClientesUpdate(int IdTarea, String Clientes);

        [OperationContract]
        IEnumerable<EntidadBaseUI> CitasClientesSelect(int idTarea);

        #region SESIONES

        /// <summary>
        /// Both arrays are sent in full. SesionesSaldosFillCombosByCli takes a single client id in
        /// place of the first array.
        /// </summary>
        [OperationContract]
        List<CombosUI> SesionesSaldosGet(int[] idclientes, int[] idInventarios);

        [OperationContract]
        List<EntidadBaseUI> SesionesSaldosFillCombosByCli(int idcliente, int[] idInventarios);

        [OperationContract]
        List<EntidadBaseUI> SesionesSaldosFillCombos(int[] idclientes, int[] idInventarios);

        #endregion

        [OperationContract]
        bool CitasClientesSaveChanges(Citas_Clientes cli);

        /// <summary>
        /// Both ids are nullable, so either may be sent as null.
        /// </summary>
        [OperationContract]
        List<GetTareasCitas_Result> GetTareasCitas(int? idCliente, int? idEjecutor);

    }
}
