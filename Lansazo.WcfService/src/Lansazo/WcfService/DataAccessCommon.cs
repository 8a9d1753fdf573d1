using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The data-access entry that Common's user queries open their context through.</summary>
    public static class DataAccessCommon
    {
        /// <summary>A new MainEntities context (ContextFactory); the caller disposes it.</summary>
        public static MainEntities GetMainEntities()
        {
            return ContextFactory.CreateContext();
        }
    }
}
