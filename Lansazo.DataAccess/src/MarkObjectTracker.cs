namespace Lansazo.DataAccess
{
    /// <summary>
    /// static class to mark the objects
    /// </summary>
    public static partial class MarkObjectTracker
    {
        /// <summary>
        /// static method to mark as Deleted
        /// </summary>
        /// <typeparam name="T">variable type</typeparam>
        /// <param name="trackingItem">tracking item</param>
        /// <returns>tracking item</returns>
        public static T MarkAsDeleted<T>(this T trackingItem) where T : IObjectWithEstate
        {
            // Tracking must be switched on before the State write, or the setter discards it; this
            // also leaves tracking on afterwards.
            trackingItem.ChangeTracker.EsTracking = true;
            trackingItem.ChangeTracker.State = EntityStateLocal.Deleted;
            // Returns the same instance so calls can be chained.
            return trackingItem;
        }

        /// <summary>
        /// static method to mark as Added
        /// </summary>
        /// <typeparam name="T">variable type</typeparam>
        /// <param name="trackingItem">tracking item</param>
        /// <returns>tracking item</returns>
        public static T MarkAsAdded<T>(this T trackingItem) where T : IObjectWithEstate
        {
            // Same order as in MarkAsDeleted: enable tracking first so the Added state is kept.
            trackingItem.ChangeTracker.EsTracking = true;
            trackingItem.ChangeTracker.State = EntityStateLocal.Added;
            return trackingItem;
        }

        /// <summary>
        /// static method to mark as Modified
        /// </summary>
        /// <typeparam name="T">variable type</typeparam>
        /// <param name="trackingItem">tracking item</param>
        /// <returns>tracking item</returns>
        public static T MarkAsModified<T>(this T trackingItem) where T : IObjectWithEstate
        {
            // Tracking is enabled first; otherwise the Modified state would be discarded by the
            // setter.
            trackingItem.ChangeTracker.EsTracking = true;
            trackingItem.ChangeTracker.State = EntityStateLocal.Modified;
            return trackingItem;
        }

        /// <summary>
        /// static method to mark as Unchanged
        /// </summary>
        /// <typeparam name="T">variable type</typeparam>
        /// <param name="trackingItem">tracking item</param>
        /// <returns>tracking item</returns>
        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithEstate
        {
            // Tracking is enabled first; Unchanged is typically set after loading so later edits
            // can be told apart.
            trackingItem.ChangeTracker.EsTracking = true;
            trackingItem.ChangeTracker.State = EntityStateLocal.Unchanged;
            return trackingItem;
        }
    }
}
