namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	/// <summary>
	/// Provides access to customizations for the resource strings.
	/// </summary>
	internal class ResourceCustomizerLocator
	{
		/// <summary>
		/// A single static instance shared by the whole library, so a customization registered here
		/// applies to every string lookup that goes through it.
		/// </summary>
		internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
	}
}
