/*
 * Splits a backup file for download. The name is put under the BackUp folder of the current
 * directory and passed through RutaDentroDeBackUp, then ParticionarArchivo cuts the file into
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;

using Lansazo.Utilidades;
namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string[] ParticionDownloadBackupL(string fileName)
        {
            var XX = new FileInfo(RutaDentroDeBackUp(Environment.CurrentDirectory + @"\BackUp\" + fileName));
            return SistemaOperativoCommon.ParticionarArchivo(XX);
        }
    }
}
