// Stands in for Infragistics.Portable.Runtime.SuppressWidgetMemberAttribute of the Infragistics runtime (not served):
// marks a type or member that the widget layer must not expose (IXFWidgetInternalObject of UIFragments).
using System;

namespace Infragistics.Portable.Runtime
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class SuppressWidgetMemberAttribute : Attribute
	{
	}
}
