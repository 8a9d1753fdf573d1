using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>Releases a context made by ContextFactory, in the finally block of the method that used it.</summary>
    public static class ContextDisposer
    {
        public static void ReleaseContext(MainEntities context)
        {
            if (context != null)
                context.Dispose();
        }
    }
}
