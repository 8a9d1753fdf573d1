using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Permisos_InterfacesPorUsuario that the generated part does not hold.
    /// </summary>
    public partial class Permisos_InterfacesPorUsuario
    {
        /// <summary>Common.PermisosUsuarios.cs: the key.</summary>
        [NotMapped] public int Id_InterfacePorUsuario { get { return IdPermiso; } set { IdPermiso = value; } }
    }
}
