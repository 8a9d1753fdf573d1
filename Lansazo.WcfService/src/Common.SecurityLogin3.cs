/*
 * Follows the same flow as SecurityLogin2 but answers a LoginResponse2. It copies status, reason
 * and user from SecurityLogin, and registers the session with the response's own SessionId as the
 * token instead of one passed in. Pending sessions of the license connections are then released on
 * every Success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.Utilidades;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        //Extenciones Propias
        public LoginResponse2 SecurityLogin3(string user, string password, string nomEquipo, int idProcess)
        {


            //Se asigna a la variable Login con los daros devueltos del servicio
            LoginResponse tempSLogin = null;
            // Nothing in this method sets SessionId, so the token sent below is whatever this new
            // object holds.
            LoginResponse2 Login2Temp = new LoginResponse2();

            tempSLogin = SecurityLogin(user, password);
            Login2Temp.Status = tempSLogin.Status;
            Login2Temp.Motivo = tempSLogin.Motivo;
            Login2Temp.Usuario = tempSLogin.Usuario;

            
            // Login and Login2Temp are the same object, so the status and reason changes below
            // show in the returned response.
            LoginResponse2 Login = Login2Temp;
            if (Login.Status == LoginStatus.Success)
            {
                string msgResult = ZeINiciaSesionNuevoReg(
                                                    Login.Usuario.UsuarioID,
                                                    Login.Usuario.UserName,
                                                    nomEquipo,
                                                    Login.SessionId.ToString(),
                                                    idProcess);
                if (msgResult != "OK")
                {
                    Login.Status = LoginStatus.Failed;
                    Login.Motivo = msgResult;
                }


                // Runs even when registration failed above, releasing pending sessions for the
                // tokens of the connections that getLicenciasDisponibles(false, true) returns.
                List<LicenciasConexiones> licenciasConexiones = getLicenciasDisponibles(false, true);

                Cleanup.LiberaSeccionesPendientesPorLogOut(licenciasConexiones.Select(x => x.SecurityToken).ToList());
            }

            return Login;
        }
    }
}
