using Lansazo.General;

namespace Lansazo.WcfService
{
    public static partial class Helpers
    {
        /// <summary>Common.EncabezadosMov.Consultas's saves: an error text to the service's log (LansazoLog), as ExceptionHelper.ThrowDiosMio writes it.</summary>
        public static void Log(string mensaje) => LansazoLog.WriteEntry("ERROR", mensaje);
    }
}
