using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Conversions Common calls both as ToInt(x) (using static Lansazo.DataAccess.Comunes) and as
    /// x.ToInt(), on strings and on output parameter values.
    /// </summary>
    public static class Comunes
    {
        public static int ToInt(this object value) => Convert.ToInt32(value);
        public static DateTime ToDateTime(this object value) => Convert.ToDateTime(value);
        public static bool ToBool(this object value) => Convert.ToBoolean(value);
        /// <summary>Null and DBNull give "".</summary>
        public static string ToStr(this object value) => Convert.ToString(value);
    }
}
