using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Usuarios that the generated part does not hold.
    /// </summary>
    public partial class Usuarios
    {
        /// <summary>Common.LansazoWinService.cs: the active flag.</summary>
        [NotMapped] public bool Activo { get { return EsActivo; } set { EsActivo = value; } }

        /// <summary>Common.LansazoWinService.cs: the stored password hash.</summary>
        [NotMapped] public string Password { get { return Clave; } set { Clave = value; } }

        /// <summary>Common.LansazoWinService.cs: the password salt.</summary>
        [NotMapped] public string Salt { get { return ClaveSalt; } set { ClaveSalt = value; } }

        /// <summary>Common.LansazoWinService.cs: the must-change-password flag.</summary>
        [NotMapped] public bool CambiarPassword { get { return CambiarClave; } set { CambiarClave = value; } }

        /// <summary>Common.LansazoWinService.cs: the login name.</summary>
        [NotMapped] public string UserName { get { return NomUsuario; } set { NomUsuario = value; } }

        /// <summary>Common.LansazoWinService.cs: the user key.</summary>
        [NotMapped] public int UsuarioID { get { return IdUsuario; } set { IdUsuario = value; } }
    }
}
