// Stands in for Infragistics.Shared.ResourceCustomizer of the Infragistics UI library (not served).
// Each library assembly holds one instance in ResourceCustomizerLocator.Customizer (both in UIFragments); no file
// calls a member of it, so it holds none.
namespace Infragistics.Shared
{
	/// <summary>
	/// The customizer of one assembly's resource strings (only its type is used).
	/// </summary>
	public class ResourceCustomizer
	{
	}
}
