using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The company database's context as Common's cost-centre and branch queries name it.</summary>
    public static partial class Context
    {
        /// <summary>A new MainEntities context (ContextFactory) on the company database; the caller disposes it.</summary>
        public static MainEntities EMPRESAEntities()
        {
            return ContextFactory.CreateContext();
        }
    }
}
