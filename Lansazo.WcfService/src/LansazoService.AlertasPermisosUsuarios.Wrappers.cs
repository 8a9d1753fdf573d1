/*
 * Forwards alert permission operations to a new Common for each call: saving and reading alerts,
 * finding them, assigning them to users, reminders and two tax calendar combo lists. On an
 * exception it logs and raises a LansazoException fault that carries the method's name.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_AlertasPermisosUsuarios that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Del goes to Common unchanged alongside the alert. Common.PermisosAlertasSaveChanges
        /// decides its meaning, and the EntidadBaseUI version below calls that same method.
        /// </summary>
        public ModificacionUI_V2 PermisosAlertasSaveChanges_V2(Permisos_Alertas Alert, int Del)
        {
            try
            {
                return new Common().PermisosAlertasSaveChanges(Alert, Del);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Ids is handed over as is; a null or empty array is left for Common to handle.
        /// </summary>
        public List<Permisos_Alertas> PermisosAlertasGet(int[] Ids)
        {
            try
            {
                return new Common().PermisosAlertasGet(Ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasGet", exc.StackTrace), exc.Message);
            }
        }

        public List<Permisos_Alertas> PermisosAlertasFind(bool Todos, string Descripcion)
        {
            try
            {
                return new Common().PermisosAlertasFind(Todos, Descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Void: success returns nothing to the client, and a failure reaches it only as a fault.
        /// Alert and Ids go to Common together.
        /// </summary>
        public void PermisosAlertasUsuarioMultiple(int Alert, int[] Ids)
        {
            try
            {
                new Common().PermisosAlertasUsuarioMultiple(Alert, Ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasUsuarioMultiple", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the int array that Common gives for the permission id.
        /// </summary>
        public int[] PermisosAlertasUsuariosGetCheck(int IdPermiso)
        {
            try
            {
                return new Common().PermisosAlertasUsuariosGetCheck(IdPermiso);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasUsuariosGetCheck", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Reminders for one user, returned as the GetPermisosAlertas_Result list from Common.
        /// </summary>
        public List<Lansazo.DataAccess.GetPermisosAlertas_Result> PermisosAlertasReminders(int IdUsuario)
        {
            try
            {
                return new Common().PermisosAlertasReminders(IdUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasReminders", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// No input: the combo list comes straight from Common.
        /// </summary>
        public List<CombosUI> PermisosAlertasCalendarioImpuestosAlertasFillCombo()
        {
            try
            {
                return new Common().PermisosAlertasCalendarioImpuestosAlertasFillCombo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasCalendarioImpuestosAlertasFillCombo", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// tipo is the only input and goes straight to Common.
        /// </summary>
        public List<CombosUI> CalendariosImpuestosIdPeriodoDigitonitGet(int tipo)
        {
            try
            {
                return new Common().CalendariosImpuestosIdPeriodoDigitonitGet(tipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalendariosImpuestosIdPeriodoDigitonitGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Runs the same save as PermisosAlertasSaveChanges_V2 and converts the ModificacionUI_V2
        /// to EntidadBaseUI inside the try, so a conversion error is faulted under this method's
        /// name.
        /// </summary>
        public EntidadBaseUI PermisosAlertasSaveChanges(Permisos_Alertas Alert, int Del)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().PermisosAlertasSaveChanges(Alert, Del));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // This literal lacks the _V2 suffix, which is what tells the two saves apart in a
                // fault.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosAlertasSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
