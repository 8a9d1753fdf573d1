/*
 * Gives a user without a Salt a new salt from GenerateSalt(15). When both authorization key fields
 * are set, it also stores the hash of the trimmed encrypted key made with that salt.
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
        private void zDcPassword(Usuarios _Usuario)
        {
            // A user that already has a Salt is left untouched, so an existing hash is never
            // recomputed with a new salt.
            if (_Usuario.Salt != null)
            {
                return;
            }

            _Usuario.Salt = GenerateSalt(15);

            if (_Usuario.ClaveAutorizacion != null && _Usuario.ClaveAutorizacionCifrada != null)
            {
                _Usuario.ClaveAutorizacionHash = SecurityEncodePassword(_Usuario.ClaveAutorizacionCifrada.Trim(), _Usuario.Salt);
            }
        }
    }
}
