using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The request that CodigoPostalGet (LansazoService_Rel.cs) sends to the postal code service:
    /// the address, written in the form the service reads, its city and its country.
    /// </summary>
    public class OpenKeyForCP
    {
        public string direccion { get; set; }
        public int ciudad { get; set; }
        public int pais { get; set; }
    }

    /// <summary>Text checks that CodigoPostalGet (LansazoService_Rel.cs) calls.</summary>
    public static class Validaciones
    {
        /// <summary>
        /// The text without its special characters: accents and other marks are taken off the
        /// letters (á becomes a); with soloAlfanumericos, every character that is no letter, digit or
        /// space is dropped too. Null gives an empty text.
        /// </summary>
        public static string StringSinCaracteresEspeciales(string texto, bool soloAlfanumericos)
        {
            if (texto == null)
                return string.Empty;
            StringBuilder resultado = new StringBuilder();
            foreach (char c in texto.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark)
                    continue;
                if (soloAlfanumericos && !char.IsLetterOrDigit(c) && c != ' ')
                    continue;
                resultado.Append(c);
            }
            return resultado.ToString().Normalize(NormalizationForm.FormC);
        }
    }

    /// <summary>The HTTP calls of the service's clients (CodigoPostalGet, LansazoService_Rel.cs).</summary>
    public static class LansazoExtensorC
    {
        /// <summary>
        /// Sends a GET request to url with the public properties of parametros as its query
        /// (name=value, encoded) and returns the text of the answer.
        /// </summary>
        public static string RequestGET(string url, object parametros)
        {
            string query = string.Join("&", parametros.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select(p => Uri.EscapeDataString(p.Name) + "=" + Uri.EscapeDataString(Convert.ToString(p.GetValue(parametros, null), CultureInfo.InvariantCulture) ?? "")));
            using (WebClient cliente = new WebClient())
            {
                cliente.Encoding = Encoding.UTF8;
                return cliente.DownloadString(url + (url.Contains("?") ? "&" : "?") + query);
            }
        }
    }
}
