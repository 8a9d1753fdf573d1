// Stand-in for Microsoft.Web.Administration.ServerManager (IIS's management API, not served here).
// It reads the sites of IIS's configuration file, applicationHost.config, from where IIS keeps it:
// %windir%\System32\inetsrv\config\applicationHost.config.
using System;
using System.IO;
using System.Xml;

namespace Microsoft.Web.Administration
{
    /// <summary>
    /// Unlike the library's ServerManager, which is IDisposable and can write changes back with
    /// CommitChanges, this stub only reads the configuration, with no Dispose or CommitChanges.
    /// </summary>
    public class ServerManager
    {
        readonly string _configPath;
        SiteCollection _sites;

        public ServerManager()
        {
            string windir = Environment.GetEnvironmentVariable("windir");
            if (string.IsNullOrEmpty(windir))
                windir = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            _configPath = string.IsNullOrEmpty(windir)
                ? null
                : Path.Combine(windir, "System32", "inetsrv", "config", "applicationHost.config");
        }

        /// <summary>The sites of applicationHost.config, read on first use.</summary>
        public SiteCollection Sites
        {
            get
            {
                if (_sites == null)
                    _sites = ReadSites();
                return _sites;
            }
        }

        SiteCollection ReadSites()
        {
            if (_configPath == null || !File.Exists(_configPath))
                throw new FileNotFoundException("Cannot read IIS configuration file applicationHost.config"
                    + (_configPath == null ? " (no Windows folder: %windir% is not set)" : ": " + _configPath), _configPath);

            XmlDocument doc = new XmlDocument();
            doc.Load(_configPath);
            SiteCollection sites = new SiteCollection();
            XmlNodeList siteNodes = doc.SelectNodes("/configuration/system.applicationHost/sites/site");
            foreach (XmlElement siteNode in siteNodes)
            {
                Site site = new Site(siteNode.GetAttribute("name"));
                foreach (XmlElement appNode in siteNode.SelectNodes("application"))
                {
                    Application app = new Application(appNode.GetAttribute("path"));
                    foreach (XmlElement vdirNode in appNode.SelectNodes("virtualDirectory"))
                    {
                        // Only the element's physicalPath attribute is read here, while the
                        // library's VirtualDirectory also gives the directory's own path.
                        app.VirtualDirectories.Add(new VirtualDirectory(vdirNode.GetAttribute("physicalPath")));
                    }
                    site.Applications.Add(app);
                }
                sites.Add(site);
            }
            return sites;
        }
    }
}
