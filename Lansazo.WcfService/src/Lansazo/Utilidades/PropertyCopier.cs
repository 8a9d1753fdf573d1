/*
 * Copies from a parent object into a child object by handing both to CopyProperties along with the
 * value ConstantProvider.st(1); PropertyMatcher pairs properties by name.
 */
using System;
using System.Reflection;

namespace Lansazo.Utilidades
{
    public partial class PropertyCopier<TParent, TChild> where TParent : class
                                                         where TChild : class
    {
        private const int CopyConstant = 3;

        public static void Copy(TParent parent, TChild child)
        {
            CopyProperties(parent, child, ConstantProvider.st(1));
        }

        private sealed class PropertyMatcher
        {
            public PropertyInfo TargetProperty;

            internal bool Matches(PropertyInfo property)
            {
                // Ordinal, case-sensitive comparison, so "Id" will not match "ID".
                return string.Equals(property.Name, TargetProperty.Name);
            }
        }
    }
}
