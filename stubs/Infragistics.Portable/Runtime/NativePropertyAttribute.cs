// Stands in for Infragistics.Portable.Runtime.NativePropertyAttribute of the Infragistics description runtime (not served):
// marks a description property that the client-side layer handles natively (008's event references, e.g. FocusRef).
using System;

namespace Infragistics.Portable.Runtime
{
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class NativePropertyAttribute : Attribute
	{
	}
}
