using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Encabezados_Mov that the generated part does not hold.
    /// </summary>
    public partial class Encabezados_Mov
    {
        /// <summary>Common.PH.GenerarInmuebleInqi.cs: the header the line belongs to.</summary>
        [NotMapped] public int IdEncabezado { get { return IdEncab; } set { IdEncab = value; } }
    }
}
