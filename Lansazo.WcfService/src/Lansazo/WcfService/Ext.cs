using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>Context helpers under the name Common.IdEncabMov2FillsCombos uses.</summary>
    public static partial class Ext
    {
        /// <summary>A new context on the main database (the one ContextFactory creates); the caller disposes it.</summary>
        public static MainEntities GetMainEntities()
        {
            return ContextFactory.CreateContext();
        }
    }
}
