using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The data-access entry that Common's user queries open their context through.</summary>
    public static class DataAccessCommon
    {
        /// <summary>A new context on the MainEntities connection string; the caller disposes it.</summary>
        public static MainEntities GetMainEntities()
        {
            return new MainEntities();
        }
    }
}
