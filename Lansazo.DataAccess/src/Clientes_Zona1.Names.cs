using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Clientes_Zona1 that the generated part does not hold.
    /// </summary>
    public partial class Clientes_Zona1
    {
        /// <summary>Common.ClientesZona1.cs: the tracker's state.</summary>
        [NotMapped] public EntityStateLocal EntityState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }
    }
}
