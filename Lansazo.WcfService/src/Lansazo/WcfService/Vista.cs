using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Gives the contexts through which Common's read operations query the database
    /// (Common.xml.cs).
    /// </summary>
    public static class Vista
    {
        /// <summary>A new context of the main model (connection string name=MainEntities); the caller disposes it.</summary>
        public static MainEntities GetContextoPublico()
        {
            return ContextFactory.CreateContext();
        }
    }
}
