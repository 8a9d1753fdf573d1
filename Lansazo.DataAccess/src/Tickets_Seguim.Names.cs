using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Tickets_Seguim that the generated part does not hold.
    /// </summary>
    public partial class Tickets_Seguim
    {
        /// <summary>Common.TicketsSaveChanges.cs returns it as the key.</summary>
        [NotMapped] public int Tickets_SeguimientoId { get { return IdSeguimiento; } set { IdSeguimiento = value; } }
    }
}
