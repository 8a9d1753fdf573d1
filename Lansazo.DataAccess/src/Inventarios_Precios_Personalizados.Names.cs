using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Inventarios_Precios_Personalizados that the generated part does not hold.
    /// </summary>
    public partial class Inventarios_Precios_Personalizados
    {
        /// <summary>Common.DianTerceroDatos.cs: the key.</summary>
        [NotMapped] public int Id { get { return IdPrecioPer; } set { IdPrecioPer = value; } }

        /// <summary>Common.DianTerceroDatos.cs: the tracker's state.</summary>
        [NotMapped] public EntityStateLocal EntityState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }
    }
}
