/*
 * Begin half of an asynchronous pair that runs CreateNewDB synchronously and wraps its string in
 * an already completed CompletedAsyncResult. All the work is done before the method returns.
 */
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
        public IAsyncResult BeginCreateNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, AsyncCallback callback, object asyncState)
        {
            return new CompletedAsyncResult<string>(CreateNewDB(DBName, TxtFile, NumFile, data, EsParticionado));
        }

    }
}
