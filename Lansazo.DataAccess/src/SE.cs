namespace Lansazo.DataAccess
{
    /// <summary>
    /// Reads and writes an entity's tracker state for VPlantillasDet's change handling.
    /// </summary>
    internal static class SE
    {
        /// <summary>
        /// The tracker's current state.
        /// </summary>
        public static EntityStateLocal GetEntityStateLocal(ObjectChangeTracker tracker)
        {
            return tracker.State;
        }

        /// <summary>
        /// Sets the tracker's state (kept only while tracking is on, as ObjectChangeTracker.State).
        /// </summary>
        public static void SetEntityStateLocal(ObjectChangeTracker tracker, EntityStateLocal state)
        {
            tracker.State = state;
        }

        /// <summary>
        /// Switches the tracker's change tracking on or off.
        /// </summary>
        public static void SetEntityStateLocalForUpdate(ObjectChangeTracker tracker, bool enabled)
        {
            tracker.ChangeTrackingEnabled = enabled;
        }
    }
}
