using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of VIdAbonaComisiones that the generated part does not hold.
    /// </summary>
    public partial class VIdAbonaComisiones
    {
        /// <summary>Common.Comisiones.InformeDetallado.cs: the prefix of the paying document.</summary>
        [NotMapped] public string PrefixDocAbono { get { return PrefijoAbona; } set { PrefijoAbona = value; } }

        /// <summary>Common.Comisiones.InformeDetallado.cs: the number of the paying document.</summary>
        [NotMapped] public int NumDocAbono { get { return NumDocAbona; } set { NumDocAbona = value; } }
    }
}
