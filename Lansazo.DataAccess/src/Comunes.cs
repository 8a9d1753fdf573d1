using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Conversions Common calls both as ToInt(x) (using static Lansazo.DataAccess.Comunes) and as
    /// x.ToInt(), on strings and on output parameter values; ToXmlString for traces.
    /// </summary>
    public static class Comunes
    {
        public static int ToInt(this object value) => Convert.ToInt32(value);
        public static DateTime ToDateTime(this object value) => Convert.ToDateTime(value);
        public static bool ToBool(this object value) => Convert.ToBoolean(value);
        /// <summary>Null and DBNull give "".</summary>
        public static string ToStr(this object value) => Convert.ToString(value);

        /// <summary>The object as its data-contract XML (for traces of the data received).</summary>
        public static string ToXmlString(this object value)
        {
            var serializer = new DataContractSerializer(value.GetType());
            using (var text = new StringWriter())
            {
                using (var writer = XmlWriter.Create(text))
                    serializer.WriteObject(writer, value);
                return text.ToString();
            }
        }
    }
}
