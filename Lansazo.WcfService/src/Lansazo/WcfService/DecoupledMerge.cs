using System;
using System.Reflection;
using System.Runtime.Serialization;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Merge of a detached copy that a client sent into the row read from the database
    /// (Lansazo.WcfService.Common.cs, the DocRecursos links).
    /// </summary>
    public static class DecoupledMerge
    {
        /// <summary>
        /// Copies the stored values (numbers, text, dates, flags: the [DataMember] scalars) of the
        /// detached copy onto the row read from the database. The row keeps its own change tracker,
        /// state and navigation properties, so it is then marked and saved in its own state.
        /// </summary>
        public static T MergeDecoupledWithOriginalValues<T>(this T original, T decoupled) where T : class, IObjectWithEstate
        {
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || !p.IsDefined(typeof(DataMemberAttribute), true))
                    continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // The row's own tracking state stays; only its values are merged.
                if (t == typeof(EntityStateLocal))
                    continue;
                if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                    || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]))
                {
                    p.SetValue(original, p.GetValue(decoupled, null), null);
                }
            }
            return original;
        }
    }
}
