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
            LoginResponse2 Login2Temp = new LoginResponse2();

            tempSLogin = SecurityLogin(user, password);
            Login2Temp.Status = tempSLogin.Status;
            Login2Temp.Motivo = tempSLogin.Motivo;
            Login2Temp.Usuario = tempSLogin.Usuario;

            
            LoginResponse2 Login = Login2Temp;
            if (Login.Status == LoginStatus.Success)
            {
                string msgResult = ZeINiciaSesionNuevoReg(
                                                    (int)Login.Usuario.UsuarioID,
                                                    Login.Usuario.UserName,
                                                    nomEquipo,
                                                    Login.SessionId.ToString(),
                                                    idProcess);
                if (msgResult == "OK")
                {
                    Login.Status = LoginStatus.Failed;
                }
                else
                {
                    Login.Motivo = msgResult;
                }


                List<LicenciasConexiones> licenciasConexiones = getLicenciasDisponibles(false, true);

                Cleanup.LiberaSeccionesPendientesPorLogOut(licenciasConexiones.Select(x => x.SecurityToken).ToList());
            }

            return Login;
        }

        public LoginResponse SecurityLogin2(string user, string password, string nomEquipo, string token, int idProcess)
        {
            //Se asigna a la variable Login con los daros devueltos del servicio
            LoginResponse Login = SecurityLogin(user, password);



            if (Login.Status == LoginStatus.Success)
            {
                string msgResult = ZeINiciaSesionNuevoReg(
                                                    (int)Login.Usuario.UsuarioID,
                                                    Login.Usuario.UserName,
                                                    nomEquipo,
                                                    token,
                                                    idProcess);
                if (msgResult == "OK")
                {
                    Login.Status = LoginStatus.Failed;
                }
                else
                {
                    Login.Motivo = msgResult;
                }


                List<LicenciasConexiones> licenciasConexiones = getLicenciasDisponibles(false, true);
                Cleanup.LiberaSeccionesPendientesPorLogOut(licenciasConexiones.Select(x => x.SecurityToken).ToList());
            }
            return Login;
        }

        private LoginResponse SecurityLogin(string user, string password)
        {
            string encrypted = "";

            //Miramos que el usuario introducido exista en la base de datos
            Usuarios _Usuario = zCnGetUsuario(false, "", user).ToList().FirstOrDefault();

            LoginResponse Login = new LoginResponse();
            Login.Status = LoginStatus.WrongUser;

            if (_Usuario == null)
            {
                return Login;
            }

            //Ciframos el password, con la sal del usuario si la tiene
            if (_Usuario.Salt == null)
            {
                encrypted = xCifrar.mtdEncriptar(password);
            }
            else
            {
                encrypted = HashPassword(password, _Usuario.Salt);
            }

            if (encrypted == _Usuario.Password && _Usuario.Activo)
            {
                Login.Status = LoginStatus.Success;

                //Si el usuario debe cambiar la contraseña o aun no tiene sal se le pide el cambio
                if (_Usuario.CambiarPassword || _Usuario.Salt == null)
                {
                    Login.Status = LoginStatus.ChangePassword;
                }
            }

            Login.Usuario = _Usuario;
            return Login;
        }

        public bool SecurityChangePassword(string user, string oldPassword, string newPassword, string nomEquipo, int idProcess)
        {
            if (oldPassword.Length == 0 || newPassword.Length == 0)
            {
                return false;
            }

            Usuarios _Usuario = zCnGetUsuario(false, "", user).ToList().FirstOrDefault();

            if (_Usuario == null)
            {
                return false;
            }

            LoginResponse2 Login = SecurityLogin3(_Usuario.UserName, oldPassword, nomEquipo, idProcess);

            if (Login.Status == LoginStatus.WrongUser)
            {
                return false;
            }

            zDcPassword(_Usuario);

            _Usuario.Password = HashPassword(newPassword, _Usuario.Salt);
            _Usuario.CambiarPassword = false;
            MarkObjectTracker.MarkAsModified(_Usuario);

            return zCnSetPassword(_Usuario) == 0;

        }

        private void zDcPassword(Usuarios _Usuario)
        {
            if (_Usuario.Salt != null)
            {
                return;
            }

            _Usuario.Salt = GenerateSalt(15);

            if (_Usuario.ClaveAutorizacion != null && _Usuario.ClaveAutorizacionCifrada != null)
            {
                _Usuario.ClaveAutorizacionHash = HashPassword(_Usuario.ClaveAutorizacionCifrada.Trim(), _Usuario.Salt);
            }
        }

        //Métodos para las configuraciones del servicio
        public List<FileVersion> GetModifiedWinService(List<FileVersion> fileVersions)
        {
            return new List<FileVersion>();
        }

        public bool StartOrStopLansazoService(string user, string password, bool EsStart)
        {
            return true;
        }

        //Metodo para actualizar
        public EntidadBaseUI UpdateFileLansazoService(string path, byte[] file, string user, string password)
        {
            return new EntidadBaseUI();
        }
    }
}
