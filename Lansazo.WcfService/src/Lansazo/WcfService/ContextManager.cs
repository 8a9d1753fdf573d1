using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>Hands Common's payroll methods their database context (the one ContextFactory creates).</summary>
    public static partial class ContextManager
    {
        /// <summary>A new context on the main database; the caller disposes it.</summary>
        public static MainEntities GetContext()
        {
            return ContextFactory.CreateContext();
        }
    }
}
