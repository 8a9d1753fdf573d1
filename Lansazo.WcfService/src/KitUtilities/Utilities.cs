namespace KitUtilities
{
    /// <summary>Helpers for the Entity SQL filters that Common builds as text (Common.Tickets.Agrupaciones.cs).</summary>
    public static class Utilities
    {
        /// <summary>
        /// The filter with one more condition: the condition alone when the filter is still empty,
        /// else both joined with AND.
        /// </summary>
        public static string concatenarCondicion(string condiciones, string condicion)
        {
            if (string.IsNullOrEmpty(condiciones))
                return condicion;
            return condiciones + " AND " + condicion;
        }
    }
}
