using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lansazo.DataAccess
{
    public partial class Nomina_Movimientos
    {
        /// <summary>
        /// Common.Nomina.Movimientos.cs (NominaHorasExtraSaveChanges): the service the movement is paid as, the one its
        /// item names (Nomina_Items.IdServicio); none when the item is not loaded with it.
        /// </summary>
        [NotMapped] public Nullable<int> IdServ { get { return Nomina_Items == null ? null : Nomina_Items.IdServicio; } }
    }
}
