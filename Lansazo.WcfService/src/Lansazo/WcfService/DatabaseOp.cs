namespace Lansazo.WcfService
{
    /// <summary>
    /// Opens the database contexts that Common's queries use.
    /// </summary>
    public static class DatabaseOp
    {
        /// <summary>A new context on the main database (the one ContextFactory creates); the caller disposes it.</summary>
        public static Lansazo.DataAccess.MainEntities MainEntities()
        {
            return ContextFactory.CreateContext();
        }
    }
}
