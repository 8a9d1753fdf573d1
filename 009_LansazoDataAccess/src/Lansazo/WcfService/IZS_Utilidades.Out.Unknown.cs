using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: VerifySqlInstance's back end (Common_LANSAZOCore.VerifySqlInstance.cs) asks LansazoScripting.IsExistInstanceName(instanceName, true, false, esAdmin) == 1: what its two flags and the esAdmin text select is told by no file.
    public partial interface IZS_Utilidades
    {
        /// <summary>
        /// The out values are filled in even when the result is false, so messageResult can explain
        /// why the check failed.
        /// </summary>
        [OperationContract]
        bool VerifySqlInstance(out string machineName, out string instanceName, out string messageResult, string esAdmin);
    }
}
