using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Encabezados_Mov_CostoProm_Historicos that the generated part does not hold.
    /// </summary>
    public partial class Encabezados_Mov_CostoProm_Historicos
    {
        /// <summary>Common.CostoPromedio.Historico.cs: the average unit cost.</summary>
        [NotMapped] public decimal? COSTO_UNITARIO_PROMEDIO { get { return CostoProm; } set { CostoProm = value; } }

        /// <summary>Common.CostoPromedio.Historico.cs: the accumulated quantity.</summary>
        [NotMapped] public decimal? Cantidad_Acum { get { return CantAcum; } set { CantAcum = value; } }

        /// <summary>Common.CostoPromedio.Historico.cs: the accumulated cost.</summary>
        [NotMapped] public decimal? Costo_Acum { get { return CostoAcum; } set { CostoAcum = value; } }
    }
}
