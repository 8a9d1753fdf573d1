// Stand-in for Microsoft.Web.Administration.Site and SiteCollection (IIS's management API, not served
// here): one <site> element of applicationHost.config and the list of them.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class Site
    {
        readonly ApplicationCollection _applications = new ApplicationCollection();

        internal Site(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }

        public ApplicationCollection Applications
        {
            get { return _applications; }
        }
    }

    public class SiteCollection : IEnumerable<Site>
    {
        readonly List<Site> _items = new List<Site>();

        internal void Add(Site site)
        {
            _items.Add(site);
        }

        /// <summary>The site of that name, or null when there is none (as IIS's API answers).</summary>
        public Site this[string name]
        {
            get { return _items.Find(s => string.Equals(s.Name, name, System.StringComparison.OrdinalIgnoreCase)); }
        }

        public IEnumerator<Site> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
