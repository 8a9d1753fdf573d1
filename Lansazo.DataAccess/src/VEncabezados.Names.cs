using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of VEncabezados that the generated part does not hold.
    /// </summary>
    public partial class VEncabezados
    {
        /// <summary>Common.FacturacionElectronica.ReenvioEmailCertificado.cs: the document prefix.</summary>
        [NotMapped] public string Prefijo { get { return IdPrefijo; } set { IdPrefijo = value; } }
    }
}
