using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of VEncabezadoFactElectronica that the generated part does not hold.
    /// </summary>
    public partial class VEncabezadoFactElectronica
    {
        /// <summary>Common.xaml.cs: the header's client.</summary>
        [NotMapped] public int IdCliente { get { return IdCliente1; } set { IdCliente1 = value; } }
    }
}
