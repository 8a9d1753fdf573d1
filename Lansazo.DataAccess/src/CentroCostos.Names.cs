using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of CentroCostos that the generated part does not hold.
    /// </summary>
    public partial class CentroCostos
    {
        /// <summary>Common.CentroCostos.Nodos.cs: the cost centre's name (CentroCostoCentroNombre), no shorter name being held.</summary>
        [NotMapped] public string NomResumido { get { return NomCentroCosto; } set { NomCentroCosto = value; } }
    }
}
