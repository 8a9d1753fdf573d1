namespace Lansazo.WcfService
{
    // The names LansazoServiceRest.Encabezados.EspecialLlaves.cs reaches its back end and reads its filters by (its version's).
    public partial class LansazoServiceRest
    {
        // var db = JxcBLL.Db: the back end, a new Common (as LansazoServiceRest.BackEnd.Wrappers.cs gives
        // under the other versions' names).
        private static class JxcBLL
        {
            internal static Common Db => new Common();
        }

        // BLLBase.SmartParse(texto, out valor): the text read as a flag or a number where it is one; where it
        // is not, the value stays at its default (false, 0), as the callers' comments say.
        private static class BLLBase
        {
            internal static bool SmartParse(string texto, out bool valor) => bool.TryParse(texto, out valor);
            internal static bool SmartParse(string texto, out int valor) => int.TryParse(texto, out valor);
        }
    }
}
