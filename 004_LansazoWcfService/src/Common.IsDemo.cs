using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Whether the program runs as a demo: this service has no licence activation (no row of
        /// LicenciasActivacion for its server and web root, the record LicenceInfoInsert writes once
        /// the licence server approves an activation). With no licence on the machine it is a demo.
        /// </summary>
        public bool IsDemo
        {
            get { return LicenciasActivacionGet().Count == 0; }
        }
    }
}
