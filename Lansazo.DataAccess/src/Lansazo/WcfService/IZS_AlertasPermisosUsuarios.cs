/*
 * Declares the operations on Permisos_Alertas records, under the shared ILansazoService contract
 * name. They cover saving, reading by an id array and searching. They also assign one alert to
 * many ids at once and list reminders for one user.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Transactions;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name with the other interfaces, so operation names must
    /// not repeat across them.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_AlertasPermisosUsuarios
    {
        /// <summary>
        /// Kept beside PermisosAlertasSaveChanges_V2, which takes the same two arguments and
        /// differs only in returning ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI PermisosAlertasSaveChanges(Permisos_Alertas Alert, int Del);


        [OperationContract]
        ModificacionUI_V2 PermisosAlertasSaveChanges_V2(Permisos_Alertas Alert, int Del);

        [OperationContract]
        List<Permisos_Alertas> PermisosAlertasGet(int[] Ids);

        [OperationContract]
        List<Permisos_Alertas> PermisosAlertasFind(bool Todos, string Descripcion);

        /// <summary>
        /// Returns nothing, so a caller learns of a failure only through a fault from the service.
        /// </summary>
        [OperationContract]
        void PermisosAlertasUsuarioMultiple(int Alert, int[] Ids);

        [OperationContract]
        int[] PermisosAlertasUsuariosGetCheck(int IdPermiso);

        [OperationContract]
        List<Lansazo.DataAccess.GetPermisosAlertas_Result> PermisosAlertasReminders(int IdUsuario);

        [OperationContract]
        List<CombosUI> PermisosAlertasCalendarioImpuestosAlertasFillCombo();

        [OperationContract]
        List<CombosUI> CalendariosImpuestosIdPeriodoDigitonitGet(int tipo);
    }
}
