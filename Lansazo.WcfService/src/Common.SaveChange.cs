using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Saves one row by the mark it carries (added, modified, deleted), as the SaveChanges methods of Common do
        /// (LansazoServiceRest.ParametrosRecursos.DocRecursos.cs and .ParametrosRecursos.DocRecursosEncabezados.cs, for
        /// the resources of contracts, clients, items, companies, vehicles, documents). True when a row was written.
        /// validar: the validation switch (ValidarDatos) for this save; the callers pass false, and a save of a
        /// resource link has no validation of its own.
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

        /// <summary>
        /// LansazoServiceRest.ParametrosRecursos.DocRecursosEncabezados.cs: the save of a header's or an electronic document's resource link under the name its
        /// version gives it (SaveChanges(link, validar)): SaveChange; the electronic document's answers the service's
        /// reply (105 when nothing was written, as Common's saves report it).
        /// </summary>
        public bool SaveChanges(Encabezados_DocRecursos entidad, bool validar) => SaveChange(entidad, validar);

        public ModificacionUI_V2 SaveChanges(DocElectronicos_DocRecursos entidad, bool validar)
        {
            return SaveChange(entidad, validar) ? Utils.NuevaConfirmacionOk() : Utils.NuevaConfirmacionError(105, "¡No hubo cambios!");
        }
    }
}
