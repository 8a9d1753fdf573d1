using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Encabezados_Aportes_Fijos that the generated part does not hold.
    /// </summary>
    public partial class Encabezados_Aportes_Fijos
    {
        /// <summary>Common.Financiar.AmortizacionAportes.cs: the key.</summary>
        [NotMapped] public int IdAporteFijo { get { return IdEncabAporte; } set { IdEncabAporte = value; } }
    }
}
