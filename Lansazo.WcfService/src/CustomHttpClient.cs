using System;
using System.Configuration;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The client of the exchange-rate service that Common.MonedaTRMActualGet.cs asks for the
    /// current TRM of a currency, in the form of the e-mail utilities API (GlobalData): its base
    /// address is the appSettings value API_ENDPOINT_TRM (ending in '/'), to which the operation's
    /// name and its query are appended; the answer is the rate as a number. With no address
    /// configured the request fails (there is no such service here).
    /// </summary>
    public sealed class CustomHttpClient
    {
        private static readonly HttpClient cliente = new HttpClient();

        private CustomHttpClient()
        {
        }

        public static CustomHttpClient CreateHttpClient()
        {
            return new CustomHttpClient();
        }

        /// <summary>The TRM of the currency idMoneda on the date fecha, as the service gives it.</summary>
        public async Task<decimal> MonedaTRMActualGet(int idMoneda, DateTime fecha)
        {
            string direccion = ConfigurationManager.AppSettings["API_ENDPOINT_TRM"];
            if (string.IsNullOrEmpty(direccion))
                throw new InvalidOperationException("No hay un servicio de TRM configurado (API_ENDPOINT_TRM).");
            string respuesta = await cliente.GetStringAsync(direccion + "MonedaTRMActualGet?idMoneda=" + idMoneda + "&fecha=" + fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)).ConfigureAwait(false);
            return decimal.Parse(respuesta.Trim().Trim('"'), NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}
