/*
 * Untracked data shape holding the same six delivery-type fields, with no notification, change
 * tracking or related collections.
 */
namespace Lansazo.DataAccess
{
    public class FacturacionElectronica_TipoEnvio_NoRef
    {
        public int IdTipoEnvio { get; set; }
        public int IdProveedor { get; set; }
        public string NomEnvio { get; set; }
        public bool EsEnvioProd { get; set; }
        public int IdTipoResol { get; set; }
        public string UrlAPI { get; set; }
    }
}
