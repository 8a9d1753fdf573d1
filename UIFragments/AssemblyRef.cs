using System.Reflection;
using System.Runtime.CompilerServices;

	/// <summary>
	/// Internal class supporting assembly naming conventions, especially
	/// for use with localization
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// When working with a satellite resource assembly, the filename that identifies the culture must not, under
	/// any circumstances, be localized. Many localization efforts for .NET applications result in a new
	/// assembly with a custom build process that completely ignores the original file name. This leads
	/// to unexpected binding errors if a particular assembly relies on another assembly that has been
	/// renamed.
	/// </p>
	/// </remarks>
	internal class AssemblyRef
	{
		/// <summary>
		/// The default base resource name for resources embedded within the Infragistics assemblies 
		/// </summary>
		public const string BaseResourceName = "Infragistics.Win.UltraWinGrid.WordWriter.strings";

		/// <summary>
		/// AssemblyName and AssemblyProduct are built from this prefix at compile time, so changing
		/// it renames both.
		/// </summary>
		internal const string AssemblyPrefix = "Infragistics";
		internal const string DesignAssemblyPrefix = "Infragistics";
		/// <summary>
		/// Full strong name of the design-time assembly; the version, culture and public key token
		/// must match that assembly exactly or binding to it fails.
		/// </summary>
		public const string Design = "Infragistics.Win.v21.2.Design, Version=21.2.20212.46, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		/// <summary>
		/// The version suffix is part of the assembly name, so it has to change together with the
		/// version numbers in Design.
		/// </summary>
		internal const string AssemblyName = AssemblyPrefix + ".Win.UltraWinGrid.WordWriter.v21.2";
		internal const string AssemblyProduct = AssemblyPrefix + ".Win.UltraWinGrid.WordWriter";
		internal const string AssemblyDescriptionBase = "Infragistics UltraWinGrid Word Writer class library";
		internal const string Configuration = "Release";
		internal const string ProductTitleSuffix = "";
	}

	/// <summary>
	/// Determines the properties/methods that are available for customization
	/// for the specified key and category
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// Some assemblies will introduce new (or override existing) resource properties and methods that can be customized beyond
	/// being simply localized to another language. These localization techniques achieve localization of the strings only
	/// but do not account for external properties/methods that are defined using attributes or are provided by other 
	/// internal classes.
	/// </p>
	/// <p class="body">
	/// This class is used to determine what (if any) properties/methods are available for customization for the specified
	/// key and category. 
	/// </p>
	/// </remarks>
	internal class ResourceCustomizerLocator
	{
		/// <summary>
		/// One shared instance for the whole assembly, so every customization made through it
		/// applies to all text lookups that read from this field.
		/// </summary>
		internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
	}
