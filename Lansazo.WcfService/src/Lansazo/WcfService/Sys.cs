using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// What Common's audit queries (Common.AuditoriaAutomotoresGet) ask of the system: a new database context and
    /// the pattern of a "like" filter.
    /// </summary>
    public static class Sys
    {
        /// <summary>A new context on the main database (the one ContextFactory creates); the caller disposes it.</summary>
        public static MainEntities Context()
        {
            return ContextFactory.CreateContext();
        }

        /// <summary>The pattern that matches any text containing <paramref name="texto"/> in a "like @param" condition.</summary>
        public static string FilterLike(string texto)
        {
            return "%" + texto + "%";
        }
    }
}
