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
                encrypted = SecurityEncryptAES(password);
            }
            else
            {
                encrypted = SecurityEncodePassword(password, _Usuario.Salt);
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
    }
}
