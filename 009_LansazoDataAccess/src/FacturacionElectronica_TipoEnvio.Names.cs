using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of FacturacionElectronica_TipoEnvio that the generated part does not hold.
    /// </summary>
    public partial class FacturacionElectronica_TipoEnvio
    {
        /// <summary>Common.207.cs: the production-environment flag.</summary>
        [NotMapped] public bool EsProduccion { get { return EsEnvioProd; } set { EsEnvioProd = value; } }

        /// <summary>Common.206.cs: the provider API address.</summary>
        [NotMapped] public string UrlApi { get { return UrlAPI; } set { UrlAPI = value; } }

        /// <summary>Common.134.cs and Common.207.cs: the provider API address.</summary>
        [NotMapped] public string Url { get { return UrlAPI; } set { UrlAPI = value; } }
    }
}
