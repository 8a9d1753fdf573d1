namespace Lansazo.DataAccess
{
    using System.Data.Entity;

    /// <summary>
    /// View of an entity's change tracker that the EF contexts use: it writes the tracked state
    /// without the tracking gate of <see cref="ObjectChangeTracker.State"/> and gives the state
    /// as EF's <see cref="System.Data.Entity.EntityState"/>.
    /// </summary>
    public class EntityEstateWrapper
    {
        private readonly ObjectChangeTracker _tracker;

        /// <summary>
        /// Wraps the tracker of an entity.
        /// </summary>
        /// <param name="tracker">the entity's change tracker</param>
        public EntityEstateWrapper(ObjectChangeTracker tracker)
        {
            _tracker = tracker;
        }

        /// <summary>
        /// True while the entity is being filled from the database (kept on the tracker).
        /// </summary>
        public bool OnLoadingFromDatabase
        {
            get { return _tracker.OnLoadingFromDatabase; }
            set { _tracker.OnLoadingFromDatabase = value; }
        }

        /// <summary>
        /// The tracked state, written whether tracking is on or not.
        /// </summary>
        public EntityStateLocal EstateInternal
        {
            get { return _tracker.EstateInternal; }
            set { _tracker.EstateInternal = value; }
        }

        /// <summary>
        /// The tracked state as EF's EntityState; EntityStateLocal uses EF's values (Detached 1,
        /// Unchanged 2, Added 4, Deleted 8, Modified 16).
        /// </summary>
        public EntityState EntityState
        {
            get { return (EntityState)_tracker.EstateInternal; }
        }
    }

    /// <summary>
    /// Helpers over <see cref="IObjectWithEstate"/> for the contexts and the entities.
    /// </summary>
    public static class ObjectWithEstateExtensions
    {
        /// <summary>
        /// Gives the wrapper over the entity's change tracker.
        /// </summary>
        /// <param name="entity">the entity</param>
        /// <returns>wrapper over entity.ChangeTracker</returns>
        public static EntityEstateWrapper EntityWrapperWithEstate(this IObjectWithEstate entity)
        {
            return new EntityEstateWrapper(entity.ChangeTracker);
        }

        /// <summary>
        /// Sets the entity's state whether tracking is on or not (used after deserialization to
        /// drop the changes the property setters recorded).
        /// </summary>
        /// <param name="entity">the entity</param>
        /// <param name="state">the new state</param>
        public static void ResetState(this IObjectWithEstate entity, EntityStateLocal state)
        {
            entity.ChangeTracker.EstateInternal = state;
        }

        /// <summary>True when the entity is to be inserted (its state is Added).</summary>
        public static bool EsNuevo(this IObjectWithEstate entity) => entity.ChangeTracker.State == EntityStateLocal.Added;
    }
}
