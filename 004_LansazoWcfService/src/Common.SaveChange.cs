using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Saves one row by the mark it carries (added, modified, deleted), as the SaveChanges methods of Common do
        /// (LansazoServiceRest.27.cs and .28.cs, for the resources of contracts, clients, items, companies, vehicles,
        /// documents). True when a row was written. validar: the validation switch (ValidarDatos) for this save; the
        /// callers pass false, and a save of a resource link has no validation of its own.
        /// </summary>
        public bool SaveChange<T>(T entidad, bool validar) where T : class, IObjectWithEstate
        {
            ValidarDatos = validar;
            using (var context = new MainEntities())
            {
                context.ApplyChanges(entidad);
                return context.SaveChanges() > 0;
            }
        }
    }
}
