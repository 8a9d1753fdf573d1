using System;
using System.Collections.Generic;
using System.Security;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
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
