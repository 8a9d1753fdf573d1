// Stands in for Infragistics.Portable.Runtime.ClientNameAttribute of the Infragistics description runtime (not served):
// names the property as the client-side layer sees it (the descriptions of UIFragments, e.g. [ClientName("displayType")]).
using System;

namespace Infragistics.Portable.Runtime
{
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class ClientNameAttribute : Attribute
	{
		private readonly string _name;

		public ClientNameAttribute(string name)
		{
			_name = name;
		}

		/// <summary>
		/// The client-side name of the property.
		/// </summary>
		public string Name
		{
			get { return _name; }
		}
	}
}
