using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Nomina_Movimientos that the generated part does not hold.
    /// </summary>
    public partial class Nomina_Movimientos
    {
        /// <summary>Common.Nomina.Movimientos.cs: the payroll header of the movement.</summary>
        [NotMapped] public int IdEncabNom { get { return IdEncab; } set { IdEncab = value; } }

        /// <summary>Common.Nomina.LiqPrestaciones.cs: the payroll header of the movement.</summary>
        [NotMapped] public int IdEncabezado { get { return IdEncab; } set { IdEncab = value; } }
    }
}
