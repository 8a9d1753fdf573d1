using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Inventarios_Listas that the generated part does not hold.
    /// </summary>
    public partial class Inventarios_Listas
    {
        /// <summary>Common.InventariosListas.cs: the tracker's state.</summary>
        public EntityStateLocal IdEntityState() => ChangeTracker.State;
    }
}
