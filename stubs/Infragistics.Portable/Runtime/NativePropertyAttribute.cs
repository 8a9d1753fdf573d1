// Stands in for Infragistics.Portable.Runtime.NativePropertyAttribute of the Infragistics description runtime (not served):
// marks a description property that the client-side layer handles natively (the event references of UIFragments' descriptions, e.g. FocusRef).
using System;

namespace Infragistics.Portable.Runtime
{
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class NativePropertyAttribute : Attribute
	{
	}
}
