using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The data layer that Common.UsuarioAutenticar's queries (ClientesTiposDireccionesFind, TipoDireccionFillsCombos ...)
    /// open, filter and release their context through: the same context as ContextFactory/ContextDisposer.
    /// </summary>
    public static class DataLayer
    {
        public static MainEntities ContextCreate()
        {
            return ContextFactory.CreateContext();
        }

        public static void ContextDispose(MainEntities context)
        {
            ContextDisposer.ReleaseContext(context);
        }

        /// <summary>The set filtered by an Entity SQL predicate (over "it") with its parameters.</summary>
        public static ObjectQuery<T> ObjectSetWhere<T>(ObjectSet<T> set, string predicate, params ObjectParameter[] parameters) where T : class
        {
            return set.Where(predicate, parameters);
        }
    }
}
