using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Inventarios_Dctos_PorCantidades that the generated part does not hold.
    /// </summary>
    public partial class Inventarios_Dctos_PorCantidades
    {
        /// <summary>Common.InventariosFillsCombosAsync.cs: the discount key.</summary>
        [NotMapped] public int Id { get { return IdDcto; } set { IdDcto = value; } }

        /// <summary>Common.InventariosFillsCombosAsync.cs: the discount percentage.</summary>
        [NotMapped] public Nullable<decimal> Dcto { get { return Porcentaje; } set { Porcentaje = value; } }
    }
}
