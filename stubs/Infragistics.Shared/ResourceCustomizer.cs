// Stands in for Infragistics.Shared.ResourceCustomizer of the Infragistics UI library (not served).
// Each library assembly holds one instance in ResourceCustomizerLocator.Customizer (002, 007); a string
// customized through it replaces the resource text for every lookup that goes through that instance.
using System.Collections.Generic;

namespace Infragistics.Shared
{
	/// <summary>
	/// Holds the customized texts of one assembly's resource strings, by resource name.
	/// </summary>
	public class ResourceCustomizer
	{
		private readonly Dictionary<string, string> customizedStrings = new Dictionary<string, string>();

		/// <summary>
		/// Customizes the text of the named resource string; a null text takes the customization back.
		/// </summary>
		public void SetCustomizedString(string resourceName, string customizedText)
		{
			if (customizedText == null)
				this.customizedStrings.Remove(resourceName);
			else
				this.customizedStrings[resourceName] = customizedText;
		}

		/// <summary>
		/// The customized text of the named resource string, or null when it is not customized
		/// (the caller then uses the assembly's own resource text).
		/// </summary>
		public string GetCustomizedString(string resourceName)
		{
			string text;
			return this.customizedStrings.TryGetValue(resourceName, out text) ? text : null;
		}
	}
}
