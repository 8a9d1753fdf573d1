using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public void GetFTPandDownloadBackup(
            FileInfo FileBackUp, string FoldVers, bool esActualizar, string ftpSites, string ftpUsers, string ftpPasswords, string NumVerBackLoc = ""
            )
        {
        }
    }
}
