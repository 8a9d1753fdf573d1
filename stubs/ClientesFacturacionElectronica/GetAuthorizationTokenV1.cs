// Stand-in for GetAuthorizationTokenV1, the e-invoicing provider's token client (outside code: not here), with the one
// member the service calls (Common.ValidateTokenFactElectronica.cs): ValidarToken. It sends its arguments, as JSON
// under their own names, to the provider stand-in (stubs/ProveedorFacturacionElectronica) at POST /token/validar, at
// the address of the setting FacturacionElectronica_UrlProveedor (it is handed no sending type).
using Lansazo.FacturacionElectronica.Proveedores;

namespace Lansazo.WcfService
{
    public class GetAuthorizationTokenV1
    {
        // The check of a company's token against its identification: empty when the provider accepts it, else the
        // provider's message (what the service hands back to its caller).
        public string ValidarToken(string identificacion, string token, bool esEnvioProduccion)
        {
            var respuesta = ProveedorHttp.Enviar(ProveedorHttp.UrlDeAjustes, "token/validar", token, new { identificacion, token, esEnvioProduccion });
            if (respuesta.Estado == 200 && (bool?)respuesta.Cuerpo["valido"] == true)
                return "";
            return (string)respuesta.Cuerpo["mensaje"] ?? (string)respuesta.Cuerpo["message"] ?? ("HTTP " + respuesta.Estado);
        }
    }
}
