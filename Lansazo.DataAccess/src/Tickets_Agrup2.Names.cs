using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Tickets_Agrup2 that the generated part does not hold.
    /// </summary>
    public partial class Tickets_Agrup2
    {
        /// <summary>Common.Tickets.Agrupaciones.cs: the group code.</summary>
        [NotMapped] public string CdgAgrup2 { get { return CodigoAgrup2; } set { CodigoAgrup2 = value; } }

        /// <summary>Common.Tickets.Agrupaciones.cs: the tracker's state.</summary>
        public EntityStateLocal EntityState() => ChangeTracker.State;
    }
}
