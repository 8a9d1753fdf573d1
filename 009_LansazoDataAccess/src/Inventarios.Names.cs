using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Inventarios that the generated part does not hold.
    /// </summary>
    public partial class Inventarios
    {
        /// <summary>Common.35.cs: the product or service code (checked for duplicates).</summary>
        [NotMapped] public string Codigo { get { return CodInventario; } set { CodInventario = value; } }
    }
}
