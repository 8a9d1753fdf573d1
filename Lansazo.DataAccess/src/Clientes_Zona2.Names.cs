using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Clientes_Zona2 that the generated part does not hold.
    /// </summary>
    public partial class Clientes_Zona2
    {
        /// <summary>Common.ClientesZona2.cs: the tracker's state.</summary>
        [NotMapped] public EntityStateLocal ObjectState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }
    }
}
