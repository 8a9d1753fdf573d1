// Stands in for Infragistics.Portable.Runtime.DontHideAttribute of the Infragistics description runtime (not served):
// marks a description class that stays visible to the client-side layer (the descriptions of UIFragments).
using System;

namespace Infragistics.Portable.Runtime
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DontHideAttribute : Attribute
	{
	}
}
