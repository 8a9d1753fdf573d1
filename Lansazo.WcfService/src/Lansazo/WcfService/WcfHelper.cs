using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The service's helper that Common's parameter queries open their context through.</summary>
    public static class WcfHelper
    {
        /// <summary>A new MainEntities context (ContextFactory); the caller disposes it.</summary>
        public static MainEntities GetContext()
        {
            return ContextFactory.CreateContext();
        }
    }
}
