namespace Lansazo.DataAccess
{
    /// <summary>
    /// Value comparison used by the entity setters: a field is written (and the change
    /// raised) only when the new value differs from the current one.
    /// </summary>
    public static class ValueComparer
    {
        /// <summary>
        /// True when both values are equal: both null, or equal by Equals (boxed values compare
        /// by value).
        /// </summary>
        /// <param name="first">new value</param>
        /// <param name="second">current value</param>
        /// <returns>true when equal</returns>
        public static bool AreEqual(object first, object second)
        {
            return object.Equals(first, second);
        }
    }
}
