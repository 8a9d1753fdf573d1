using System;
using System.Globalization;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Conversions of the values that stored procedures hand back (ObjectParameter.Value): null and
    /// DBNull read as empty, zero or false.
    /// </summary>
    public static class ObjectConversionExtensions
    {
        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value;
        }

        /// <summary>The value as text; empty for null or DBNull.</summary>
        public static string ToStr(this object value)
        {
            return IsEmpty(value) ? string.Empty : value.ToString();
        }

        /// <summary>The value as text written with the invariant (English) culture; empty for null or DBNull.</summary>
        public static string ToStringEN(this object value)
        {
            return IsEmpty(value) ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The value as a whole number; 0 for null or DBNull.</summary>
        public static int ToInt(this object value)
        {
            return IsEmpty(value) ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The value as a whole number read with the invariant (English) culture (Common.ContabilizacionesCostos.Comisiones); 0 for null or DBNull.</summary>
        public static int ToIntEN(this object value)
        {
            return value.ToInt();
        }

        /// <summary>The value as a flag; false for null or DBNull.</summary>
        public static bool ToBool(this object value)
        {
            return !IsEmpty(value) && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }
    }
}
