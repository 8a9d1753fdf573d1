using System;
using System.Reflection;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Copies the columns between an entity and its plain _NoRef copy, either way: each public
    /// scalar property of the source (numbers, text, dates, flags, binary) is written to the
    /// target's writable property of the same name and type. Names compare ordinally and
    /// case-sensitively, so "Id" does not match "ID". Navigations and collections are not copied.
    /// LansazoServiceRest calls this copy under several names, each joined here in one line.
    /// </summary>
    public static class NoRefCopy
    {
        public static TTarget CopyProperties<TTarget>(object source, TTarget target) where TTarget : class
        {
            PropertyInfo[] targetProperties = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo sourceProperty in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!sourceProperty.CanRead || sourceProperty.GetIndexParameters().Length > 0 || !IsScalar(sourceProperty.PropertyType))
                    continue;
                PropertyInfo targetProperty = Array.Find(targetProperties, p => string.Equals(p.Name, sourceProperty.Name) && p.GetIndexParameters().Length == 0);
                if (targetProperty == null || targetProperty.GetSetMethod() == null)
                    continue;
                if (targetProperty.PropertyType != sourceProperty.PropertyType && Nullable.GetUnderlyingType(targetProperty.PropertyType) != sourceProperty.PropertyType)
                    continue;
                targetProperty.SetValue(target, sourceProperty.GetValue(source, null), null);
            }
            return target;
        }

        private static bool IsScalar(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }

        // The names LansazoServiceRest copies under where the argument gives the target.
        public static TTarget Copy<TSource, TTarget>(this TSource source, TTarget target) where TSource : class where TTarget : class => CopyProperties(source, target);
        public static TTarget CopyTo<TSource, TTarget>(this TSource source, TTarget target) where TSource : class where TTarget : class => CopyProperties(source, target);
        public static TTarget CopyPropertiesTo<TSource, TTarget>(this TSource source, TTarget target) where TSource : class where TTarget : class => CopyProperties(source, target);
        public static TTarget PReLlenado<TSource, TTarget>(this TSource source, TTarget target) where TSource : class where TTarget : class => CopyProperties(source, target);
        public static TTarget CopyToEntity<TSource, TTarget>(this TSource source, TTarget target) where TSource : class where TTarget : class => CopyProperties(source, target);
        public static TTarget MapModel<TSource, TTarget>(this TSource source, TTarget target) where TSource : class where TTarget : class => CopyProperties(source, target);
        public static TTarget CopyFrom<TTarget>(this TTarget target, object source) where TTarget : class => CopyProperties(source, target);
        public static TTarget setValues<TTarget>(this TTarget target, object source) where TTarget : class => CopyProperties(source, target);
        public static TTarget AssignPropertiesFrom<TTarget>(this TTarget target, object source) where TTarget : class => CopyProperties(source, target);
        public static TTarget ConvertFromNoref<TTarget>(this TTarget target, object source) where TTarget : class => CopyProperties(source, target);
        public static TTarget ParseFromNoRef<TTarget>(this TTarget target, object source) where TTarget : class => CopyProperties(source, target);
    }
}
