using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of VInventarios that the generated part does not hold.
    /// </summary>
    public partial class VInventarios
    {
        /// <summary>Common.InventariosFillsCombos.cs: the product's name, as its neighbours name it.</summary>
        [NotMapped] public string Descripcion { get { return NomInventario; } set { NomInventario = value; } }
    }
}
