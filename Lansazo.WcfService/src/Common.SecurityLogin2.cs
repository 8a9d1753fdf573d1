/*
 * Checks credentials with SecurityLogin and, only on Success, registers a new session for the user
 * with the caller's token. If that registration doesn't answer "OK", the status becomes Failed and
 * its text becomes Motivo. WrongUser and ChangePassword results come back without a session.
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
        public LoginResponse SecurityLogin2(string user, string password, string nomEquipo, string token, int idProcess)
        {
            //Se asigna a la variable Login con los daros devueltos del servicio
            LoginResponse Login = SecurityLogin(user, password);



            if (Login.Status == LoginStatus.Success)
            {
                string msgResult = ZeINiciaSesionNuevoReg(
                                                    Login.Usuario.UsuarioID,
                                                    Login.Usuario.UserName,
                                                    nomEquipo,
                                                    token,
                                                    idProcess);
                if (msgResult != "OK")
                {
                    Login.Status = LoginStatus.Failed;
                    Login.Motivo = msgResult;
                }


                // Runs for every Success, even one just turned to Failed. It releases pending
                // sessions for the security tokens of the license connections that
                // getLicenciasDisponibles(false, true) returns.
                List<LicenciasConexiones> licenciasConexiones = getLicenciasDisponibles(false, true);
                Cleanup.LiberaSeccionesPendientesPorLogOut(licenciasConexiones.Select(x => x.SecurityToken).ToList());
            }
            return Login;
        }
    }
}
