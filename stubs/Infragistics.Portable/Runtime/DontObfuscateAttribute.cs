// Stands in for Infragistics.Portable.Runtime.DontObfuscateAttribute of the Infragistics description runtime (not served):
// marks a class whose names must survive obfuscation, because they are looked up by name (the descriptions and modules of UIFragments).
using System;

namespace Infragistics.Portable.Runtime
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DontObfuscateAttribute : Attribute
	{
	}
}
