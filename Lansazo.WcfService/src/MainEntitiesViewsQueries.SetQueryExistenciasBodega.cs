using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The preparation of the views' context that VCruces_TodosDocsFind (Common.InsertarCruce) runs before it reads
    /// VCruces_TodosDocs: the command the other view reads run first on their connection
    /// (Common.SessionSetupCommand, as MenuUserSelectCommand does for VMenuUserSelect): reads do not wait on
    /// saves in progress.
    /// </summary>
    public static class MainEntitiesViewsQueries
    {
        public static void SetQueryExistenciasBodega(this MainEntitiesViews ctx)
        {
            ((IObjectContextAdapter)ctx).ObjectContext.ExecuteStoreCommand(Common.SessionSetupCommand);
        }
    }
}
