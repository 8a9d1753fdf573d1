namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	/// <summary>
	/// Contains the constant values for this assembly.
	/// </summary>
	internal class AssemblyRef
	{
		/// <summary>
		/// The base resource name used to retrieve the strings used in the ExcelExporter.
		/// </summary>
		public const string BaseResourceName = @"Infragistics.Win.UltraWinGrid.ExcelExport.strings";

		/// <summary>
		/// The absolute Assembly prefix: "Infragistics" + Control Complete Version Number.
		/// </summary>
		internal const string AssemblyPrefix = @"Infragistics";
		/// <summary>
		/// Design-time counterpart of AssemblyPrefix, kept separate from it. Both values are const,
		/// so they are compiled into any assembly that references them, and a change only reaches
		/// those assemblies when they are rebuilt. The Design reference below must match the design
		/// assembly's full strong name exactly, or it will not resolve.
		/// </summary>
		internal const string DesignAssemblyPrefix = @"Infragistics";

			/// <summary>
			/// The design-time assembly name.
			/// </summary>
			public const string Design = @"Infragistics.Win.v21.2.Design, Version=21.2.20212.46, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		/// <summary>
		/// The assembly name: "Infragistics" + Control Name + "." + "v" + Major Version Number + "." + Minor Version Number.
		/// </summary>		
		internal const string AssemblyName = @"Infragistics.Win.UltraWinGrid.ExcelExport.v21.2";

		/// <summary>
		/// The assembly product name: "Infragistics" + Control Name.
		/// </summary>
		internal const string AssemblyProduct = @"Infragistics.Win.UltraWinGrid.ExcelExport";

		/// <summary>
		/// The assembly description base.
		/// </summary>
		internal const string AssemblyDescriptionBase = @"Infragistics UltraWinGrid Excel Export class library";

		/// <summary>
		/// The assembly build type: Debug | Release | Beta.
		/// </summary>
		internal const string Configuration = @"Release";

		/// <summary>
		/// The assembly title suffix.
		/// </summary>
		internal const string ProductTitleSuffix = "";
	}
}
