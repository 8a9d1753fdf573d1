using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the only back ends of these operations (in the Common parts the WcfService csproj names with their reason) go through the hidden tables (ResourceStrings, Lookup.GetInt, an encoded message, obfuscated proxies), which are not decoded.
    public partial interface IZS_Encabezados
    {
        /// <summary>
        /// Returns an array of strings for the given header.
        /// </summary>
        [OperationContract]
        string[] EncRestringidoPorLLave(Encabezados enc);
    }
}
