using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public Dictionary<string, byte[]> EndDownloadNube(IAsyncResult result)
        {
            var data = ((CompletedAsyncResult<Dictionary<string, byte[]>>)result).Data;
            return data;
        }

    }
}
