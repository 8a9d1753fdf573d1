// Stands in for Infragistics.Portable.Runtime.SuppressWidgetMemberAttribute of the Infragistics runtime (not served):
// marks a type or member that the widget layer must not expose (001's IXFWidgetInternalObject).
using System;

namespace Infragistics.Portable.Runtime
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class SuppressWidgetMemberAttribute : Attribute
	{
	}
}
