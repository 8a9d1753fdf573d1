using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>Creates the MainEntities context that a Common method uses and hands back to ContextDisposer.</summary>
    public static class ContextFactory
    {
        public static MainEntities CreateContext()
        {
            return new MainEntities();
        }
    }
}
