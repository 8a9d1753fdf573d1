using System.Globalization;

namespace Lansazo.WcfService
{
    /// <summary>Picks the Spanish or the English form of a message that Common writes to its log.</summary>
    public static class Traductor
    {
        /// <summary>
        /// The English text when the thread's UI culture is English, otherwise the Spanish one
        /// (the language the service speaks by default).
        /// </summary>
        public static string Utilidades(string textoEspanol, string textoIngles)
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "en" ? textoIngles : textoEspanol;
        }
    }
}
