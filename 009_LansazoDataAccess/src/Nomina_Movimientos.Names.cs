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
        /// <summary>Common.121.cs: the payroll header of the movement.</summary>
        [NotMapped] public int IdEncabNom { get { return IdEncab; } set { IdEncab = value; } }

        /// <summary>Common.128.cs: the payroll header of the movement.</summary>
        [NotMapped] public int IdEncabezado { get { return IdEncab; } set { IdEncab = value; } }
    }
}
