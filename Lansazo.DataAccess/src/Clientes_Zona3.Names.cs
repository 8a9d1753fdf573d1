using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Clientes_Zona3 that the generated part does not hold.
    /// </summary>
    public partial class Clientes_Zona3
    {
        /// <summary>Common.ClientesZona3.cs: the tracker's state.</summary>
        public EntityStateLocal State() => ChangeTracker.State;
    }
}
