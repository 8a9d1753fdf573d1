using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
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
