using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The data-access object that Common's account queries open their context through.</summary>
    public static class DAO
    {
        /// <summary>A new MainEntities context (ContextFactory); the caller disposes it.</summary>
        public static MainEntities GetContext()
        {
            return ContextFactory.CreateContext();
        }
    }
}
