// Stand-in for Microsoft.Web.Administration.Application and ApplicationCollection (IIS's management
// API, not served here): one <application> element of a site in applicationHost.config, and a site's list of them.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class Application
    {
        readonly VirtualDirectoryCollection _virtualDirectories = new VirtualDirectoryCollection();

        internal Application(string path)
        {
            Path = path;
        }

        /// <summary>The application's path in its site, such as "/Lansazo/basedatos_x".</summary>
        public string Path { get; private set; }

        public VirtualDirectoryCollection VirtualDirectories
        {
            get { return _virtualDirectories; }
        }
    }

    public class ApplicationCollection : IEnumerable<Application>
    {
        readonly List<Application> _items = new List<Application>();

        internal void Add(Application application)
        {
            _items.Add(application);
        }

        public IEnumerator<Application> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
