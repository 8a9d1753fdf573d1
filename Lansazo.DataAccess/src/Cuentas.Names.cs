using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Cuentas that the generated part does not hold.
    /// </summary>
    public partial class Cuentas
    {
        /// <summary>Common_CuentasMetodos.cs: the account name.</summary>
        [NotMapped] public string NombreCuenta { get { return NomCuenta; } set { NomCuenta = value; } }
    }
}
