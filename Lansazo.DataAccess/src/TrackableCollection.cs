namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Collection used by the self-tracking entities for their navigation collections. The
    /// entities hook CollectionChanged to keep the back references of the items (fixup).
    /// </summary>
    /// <typeparam name="T">item type</typeparam>
    public class TrackableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Removes the items one by one, so each removal raises its own event with OldItems and
        /// the fixup handlers can clear the back reference of every item (a Reset event carries
        /// no items).
        /// </summary>
        protected override void ClearItems()
        {
            new List<T>(this).ForEach(t => Remove(t));
        }

        /// <summary>
        /// An item is held once: the fixup of a reference adds the entity to the collection of its
        /// new owner, which may already hold it.
        /// </summary>
        /// <param name="index">position</param>
        /// <param name="item">item to insert</param>
        protected override void InsertItem(int index, T item)
        {
            if (!this.Contains(item))
            {
                base.InsertItem(index, item);
            }
        }
    }
}
