using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Tickets_Agrup1 that the generated part does not hold.
    /// </summary>
    public partial class Tickets_Agrup1
    {
        /// <summary>Common.Tickets.Find.cs: the group code.</summary>
        [NotMapped] public string Codigo { get { return CodigoAgrup1; } set { CodigoAgrup1 = value; } }

        /// <summary>Common.Tickets.Find.cs: the group name.</summary>
        [NotMapped] public string Descripcion { get { return NomAgrup1; } set { NomAgrup1 = value; } }
    }
}
