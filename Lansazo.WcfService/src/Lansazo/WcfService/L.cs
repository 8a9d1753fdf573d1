using Lansazo.General;

namespace Lansazo.WcfService
{
    /// <summary>Common.Nomina.Cargos.cs: the service log (LansazoLog), under the name that file writes to (L.O.RegistrarError).</summary>
    public static class L
    {
        public static readonly LogO O = new LogO();

        public sealed class LogO
        {
            public void RegistrarError(string mensaje) => LansazoLog.WriteEntry("ERROR", mensaje);
        }
    }
}
