using System;
using System.Collections.Generic;
using System.Security;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_Email
    {
        /// <summary>
        /// mailPriority is a plain int. The string array returned is the caller's only feedback.
        /// </summary>
        [OperationContract]
        string[] sendEmailMessage(
            List<EntidadBaseUI> To,
            int IdEmpresa,
            int mailPriority
            );
    }
}
