using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of MediosMag_CuentasFormato that the generated part does not hold.
    /// </summary>
    public partial class MediosMag_CuentasFormato
    {
        /// <summary>Common.MediosMag_CuentasFormato.Conceptos.cs: the key.</summary>
        [NotMapped] public int Codigo { get { return IdPrincipal; } set { IdPrincipal = value; } }
    }
}
