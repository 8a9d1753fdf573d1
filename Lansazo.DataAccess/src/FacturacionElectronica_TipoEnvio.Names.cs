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
        /// <summary>Common.PlanesDocsElectronicos.Empresa.cs: the production-environment flag.</summary>
        [NotMapped] public bool EsProduccion { get { return EsEnvioProd; } set { EsEnvioProd = value; } }

        /// <summary>Common.PlanesDocsElectronicos.Mensajes.cs: the provider API address.</summary>
        [NotMapped] public string UrlApi { get { return UrlAPI; } set { UrlAPI = value; } }

        /// <summary>Common.NominaElectronica.Encabezados.cs and Common.PlanesDocsElectronicos.Empresa.cs: the provider API address.</summary>
        [NotMapped] public string Url { get { return UrlAPI; } set { UrlAPI = value; } }
    }
}
