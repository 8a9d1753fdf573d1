using System;
using System.Globalization;

namespace Lansazo.Utilidades
{
    /// <summary>Conversions that Common applies to the values it hands back.</summary>
    public static partial class Utilidades
    {
        /// <summary>The value as a decimal (a row count, a number as text); null or DBNull give 0.</summary>
        public static decimal FLConverDecimal(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0m;

            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }
    }
}
