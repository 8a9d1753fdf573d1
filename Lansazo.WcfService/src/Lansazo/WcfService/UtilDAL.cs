using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The data-access entry that Common.EncabezadosMov.Consultas's queries open their contexts through.</summary>
    public static partial class UtilDAL
    {
        /// <summary>A new MainEntities context (ContextFactory); the caller disposes it.</summary>
        public static MainEntities GetMainEntities()
        {
            return ContextFactory.CreateContext();
        }

        /// <summary>A new MainEntitiesViews context; the caller disposes it.</summary>
        public static MainEntitiesViews GetMainEntitiesViews()
        {
            return new MainEntitiesViews();
        }
    }
}
