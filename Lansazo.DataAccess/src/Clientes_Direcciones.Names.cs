using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Clientes_Direcciones that the generated part does not hold.
    /// </summary>
    public partial class Clientes_Direcciones
    {
        /// <summary>Common.ClientesSaveChanges.cs: the address key.</summary>
        [NotMapped] public int IdDireccion { get { return IdClienteDir; } set { IdClienteDir = value; } }

        /// <summary>Common.Clientes.DireccionesCupos.cs: the address's note.</summary>
        [NotMapped] public string Observacion { get { return Nota; } set { Nota = value; } }
    }
}
