/*
 * Changes a user's password after checking the old one through SecurityLogin3. An empty password,
 * an unknown user or a WrongUser status returns false. Otherwise the new password is encoded with
 * the user's salt, the must-change flag is cleared and the row is saved, returning true when
 * zCnSetPassword returns 0.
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

            // Only WrongUser stops the change, so ChangePassword and Failed statuses still go on.
            // On Success, SecurityLogin3 has already registered a session.
            if (Login.Status == LoginStatus.WrongUser)
            {
                return false;
            }

            zDcPassword(_Usuario);

            _Usuario.Password = SecurityEncodePassword(newPassword, _Usuario.Salt);
            _Usuario.CambiarPassword = false;
            MarkObjectTracker.MarkAsModified(_Usuario);

            return zCnSetPassword(_Usuario) == 0;

        }
    }
}
