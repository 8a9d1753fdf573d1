using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Comisiones_Configuracion that the generated part does not hold.
    /// </summary>
    public partial class Comisiones_Configuracion
    {
        /// <summary>Common.Nomina.ClasifYAportes.cs returns it as the key assigned on save.</summary>
        [NotMapped] public int ComisiId { get { return IdComision; } set { IdComision = value; } }
    }
}
