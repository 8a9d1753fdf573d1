using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of VClientesDir_Det that the generated part does not hold.
    /// </summary>
    public partial class VClientesDir_Det
    {
        /// <summary>Common.Clientes.DireccionesCupos.cs: the client's main address flag.</summary>
        [NotMapped] public System.Nullable<bool> IsFavorite { get { return EsDirPrincipal; } set { EsDirPrincipal = value; } }
    }
}
