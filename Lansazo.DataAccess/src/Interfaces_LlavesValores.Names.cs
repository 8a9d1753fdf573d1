using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Interfaces_LlavesValores that the generated part does not hold.
    /// </summary>
    public partial class Interfaces_LlavesValores
    {
        /// <summary>Common.InterfacesLlavesValores.cs: the key's values.</summary>
        [NotMapped] public string Value { get { return Valores; } set { Valores = value; } }
    }
}
