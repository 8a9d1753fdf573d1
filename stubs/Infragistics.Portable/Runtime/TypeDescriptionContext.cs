// Stands in for Infragistics.Portable.Runtime.TypeDescriptionContext of the Infragistics description runtime (not served):
// the registry that the ...DescriptionMetadata.Register methods of UIFragments fill. It remembers which metadata
// dictionaries it has seen (by instance), and holds per type key the description factory and the metadata.
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Portable.Runtime
{
	public class TypeDescriptionContext
	{
		// Dictionary does not override Equals, so the set compares the instances themselves.
		private readonly HashSet<Dictionary<string, string>> _seen = new HashSet<Dictionary<string, string>>();
		private readonly Dictionary<string, Func<Description>> _constructors = new Dictionary<string, Func<Description>>();
		private readonly Dictionary<string, Dictionary<string, string>> _metadata = new Dictionary<string, Dictionary<string, string>>();

		/// <summary>
		/// True when this context has already seen this metadata dictionary.
		/// </summary>
		public bool HasMetadata(Dictionary<string, string> metadata)
		{
			return _seen.Contains(metadata);
		}

		/// <summary>
		/// Records that this context has seen this metadata dictionary.
		/// </summary>
		public void MarkSeen(Dictionary<string, string> metadata)
		{
			_seen.Add(metadata);
		}

		/// <summary>
		/// Registers the factory that creates the description of the given type key.
		/// </summary>
		public void RegisterDescriptionConstructor(string type, Func<Description> constructor)
		{
			_constructors[type] = constructor;
		}

		/// <summary>
		/// Registers the metadata (property name to type string) of the given type key.
		/// </summary>
		public void Register(string type, Dictionary<string, string> metadata)
		{
			_metadata[type] = metadata;
		}

		/// <summary>
		/// Creates a new description of the given type key, or null when no factory is registered for it.
		/// </summary>
		public Description CreateDescription(string type)
		{
			Func<Description> constructor;
			return _constructors.TryGetValue(type, out constructor) ? constructor() : null;
		}

		/// <summary>
		/// The metadata registered for the given type key, or null.
		/// </summary>
		public Dictionary<string, string> GetMetadata(string type)
		{
			Dictionary<string, string> metadata;
			return _metadata.TryGetValue(type, out metadata) ? metadata : null;
		}
	}
}
