using System;
using System.Collections.Generic;
using System.Security;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Servicios donde su accesión incluirá el parámetro Service.svc/restService2/ hostCloud= y el codigo del cliente.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Email
    {

        /// <summary>
        /// Same signature as the obsolete version; the outcome comes back in an ErrorMessage.
        /// </summary>
        [OperationContract]
        ErrorMessage sendEmailPasswordReset_V2(
            string to,
            string toDescription,
            string password,
            string customMessage
            );

    }
}
