using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Impuestos_Tipos that the generated part does not hold.
    /// </summary>
    public partial class Impuestos_Tipos
    {
        /// <summary>Common.Clientes.TiposResFiscalSelect.cs: the type code.</summary>
        [NotMapped] public string Codigo { get { return CodTipo; } set { CodTipo = value; } }

        /// <summary>Common.Clientes.TiposResFiscalSelect.cs: the type name.</summary>
        [NotMapped] public string Descri { get { return NomTipo; } set { NomTipo = value; } }
    }
}
