/*
 * Declares the password-reset mail operation under ILansazoService. It comes in an obsolete form
 * and a _V2 form with identical parameters and the same ErrorMessage return type. Callers move to
 * the _V2 name without any change to their arguments.
 */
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
        /// The Obsolete attribute only produces compile-time warnings, so the operation remains
        /// reachable over WCF.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        ErrorMessage sendEmailPasswordReset(
            string to,
            string toDescription,
            string password,
            string customMessage
            );

        /// <summary>
        /// Takes the recipient address and its description, the password and a custom message, and
        /// returns an ErrorMessage.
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
