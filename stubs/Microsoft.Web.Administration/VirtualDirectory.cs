// Stand-in for Microsoft.Web.Administration.VirtualDirectory and VirtualDirectoryCollection (IIS's
// management API, not served here): one <virtualDirectory> element of an application in
// applicationHost.config, and an application's list of them.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class VirtualDirectory
    {
        internal VirtualDirectory(string physicalPath)
        {
            PhysicalPath = physicalPath;
        }

        /// <summary>The folder on disk, as written in applicationHost.config.</summary>
        public string PhysicalPath { get; private set; }
    }

    public class VirtualDirectoryCollection : IEnumerable<VirtualDirectory>
    {
        readonly List<VirtualDirectory> _items = new List<VirtualDirectory>();

        internal void Add(VirtualDirectory virtualDirectory)
        {
            _items.Add(virtualDirectory);
        }

        public IEnumerator<VirtualDirectory> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
