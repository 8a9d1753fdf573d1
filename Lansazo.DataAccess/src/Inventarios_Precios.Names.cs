using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Inventarios_Precios that the generated part does not hold.
    /// </summary>
    public partial class Inventarios_Precios
    {
        /// <summary>Common.DocumentosBloqueo.ListasPrecios.cs: the list price.</summary>
        [NotMapped] public decimal Valor { get { return Precio; } set { Precio = value; } }
    }
}
