// Stands in for the Description base class of the Infragistics description runtime (not served).
// It stands in namespace Infragistics.Win.Description because UIFragments' descriptions live there and name
// their base plainly as `Description`: declared here, the name finds this class before the namespace
// Infragistics.Win.Description itself (which otherwise gives CS0118).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Base of the descriptions: a setter marks its property dirty, so the client-side layer gets only
	/// the properties that changed.
	/// </summary>
	public abstract class Description
	{
		private readonly List<string> _dirtyProperties = new List<string>();

		/// <summary>
		/// Records that the named property changed; each name is recorded once, in the order first marked.
		/// </summary>
		protected void MarkDirty(string propertyName)
		{
			if (!_dirtyProperties.Contains(propertyName))
				_dirtyProperties.Add(propertyName);
		}

		/// <summary>
		/// The names of the properties marked dirty.
		/// </summary>
		public ReadOnlyCollection<string> DirtyProperties
		{
			get { return _dirtyProperties.AsReadOnly(); }
		}
	}
}
