using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Contabilizaciones that the generated part does not hold.
    /// </summary>
    public partial class Contabilizaciones
    {
        /// <summary>Common.Closures.ContabilidadReportes.cs: the active flag.</summary>
        [NotMapped] public bool Activo { get { return EsActivo; } set { EsActivo = value; } }
    }
}
