using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The starting replies of Common's operations that answer with an EntidadBaseUI (Common.SyncEstado.TestConnection).</summary>
    public static class RespuestaEntidadBase
    {
        /// <summary>A reply that reads as failed (code 0, not saved) until the operation marks it otherwise.</summary>
        public static EntidadBaseUI RespuestaFatal()
        {
            return new EntidadBaseUI { Codigo = 0, Error = true };
        }
    }
}
