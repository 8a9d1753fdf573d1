/*
 * Answers the begin half of an asynchronous call at once: it reads the local database names and
 * ports through getBdPortNames and returns them inside an already completed async result.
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
        public IAsyncResult BeginGetBDNames(AsyncCallback callback, object asyncState)
        {
            List<BDInfo> bdInfos = getBdPortNames(); //Get all local Databases

            // Each database becomes one EntidadBaseUI2, with its name in EntidadId and its port in
            // Descripcion. ToList builds the whole list before the result is returned.
            return new CompletedAsyncResult<IEnumerable<EntidadBaseUI2>>(
                                                                bdInfos.Select(dB => new EntidadBaseUI2() { EntidadId = dB.Name, Descripcion = dB.Port }).ToList()
                                                                ); //Pass the collection of database names.
        }
    }
}
