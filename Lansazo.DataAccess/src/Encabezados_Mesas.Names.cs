using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Encabezados_Mesas that the generated part does not hold.
    /// </summary>
    public partial class Encabezados_Mesas
    {
        /// <summary>Common.EncabezadosMesas.cs: the table description.</summary>
        [NotMapped] public string Descripcion { get { return DescripMesa; } set { DescripMesa = value; } }
    }
}
