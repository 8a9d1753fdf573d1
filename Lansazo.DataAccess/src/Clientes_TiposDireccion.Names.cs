using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Clientes_TiposDireccion that the generated part does not hold.
    /// </summary>
    public partial class Clientes_TiposDireccion
    {
        /// <summary>Common.CuentasTiposPuc.ClientesTiposDireccion.cs: the address type name.</summary>
        [NotMapped] public string Descrip { get { return NomTipoDir; } set { NomTipoDir = value; } }
    }
}
