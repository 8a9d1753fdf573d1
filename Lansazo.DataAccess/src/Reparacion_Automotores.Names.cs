using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Reparacion_Automotores that the generated part does not hold.
    /// </summary>
    public partial class Reparacion_Automotores
    {
        /// <summary>Common.Auditoria.MantenimientosTickets.cs: the plate number.</summary>
        [NotMapped] public string Placa { get { return NumPlaca; } set { NumPlaca = value; } }

        /// <summary>Common.Auditoria.MantenimientosTickets.cs: the chassis number.</summary>
        [NotMapped] public string Chasis { get { return NumChasis; } set { NumChasis = value; } }

        /// <summary>Common.Auditoria.MantenimientosTickets.cs: the engine number.</summary>
        [NotMapped] public string Motor { get { return NumMotor; } set { NumMotor = value; } }
    }
}
