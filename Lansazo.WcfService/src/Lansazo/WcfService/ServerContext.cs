using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The context Common.Informes.Contables's reports open: a new MainEntities (ContextFactory); the caller disposes it.</summary>
    public static class ServerContext
    {
        public static MainEntities GetContext()
        {
            return ContextFactory.CreateContext();
        }
    }
}
