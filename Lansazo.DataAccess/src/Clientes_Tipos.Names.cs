using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Clientes_Tipos that the generated part does not hold.
    /// </summary>
    public partial class Clientes_Tipos
    {
        /// <summary>Common.Clientes.TiposResFiscalSelect.cs: the client type name.</summary>
        [NotMapped] public string Descri { get { return NomTipo; } set { NomTipo = value; } }

        /// <summary>Common.Clientes.TiposResFiscalSelect.cs: the client type key.</summary>
        [NotMapped] public int IdTipoCliente { get { return IdTipo; } set { IdTipo = value; } }
    }
}
