using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Inventarios_Balanzas that the generated part does not hold.
    /// </summary>
    public partial class Inventarios_Balanzas
    {
        /// <summary>Common.Inventarios.BalanzasTramas.cs: the serial port (COMn) of the scale.</summary>
        [NotMapped] public string Puerto { get { return PortName; } set { PortName = value; } }
    }
}
