using System;
using System.Globalization;
using Newtonsoft.Json;

namespace Lansazo.Utilidades
{
    /// <summary>The checks and texts that Common's synchronization ranges and parameters (Common.SyncServidoresRangos.Ident) take from Utilidades.</summary>
    public static partial class Utilidades
    {
        /// <summary>True when the value, read as text, is a number.</summary>
        public static bool IsNumeric(object value)
        {
            if (value == null || value == DBNull.Value)
                return false;

            decimal number;
            return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }

        /// <summary>The text, or <paramref name="defaultValue"/> when it is null or blank.</summary>
        public static string SafeString(string value, string defaultValue)
        {
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value;
        }

        /// <summary>The object as JSON (Json.NET, the serializer that reads it back with PopulateObject).</summary>
        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
