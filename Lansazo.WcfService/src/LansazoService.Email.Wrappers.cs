/*
 * Exposes version two of the password reset e-mail as a service operation. The recipient, its
 * description, the password and a custom message go to Common.SendEmailPasswordReset_V2, whose
 * ErrorMessage is returned. A failure becomes a fault labelled with the lower-case operation name.
 */
using System;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ErrorMessage sendEmailPasswordReset_V2(string to, string toDescription, string password, string customMessage)
        {
            try
            {
                return new Common().SendEmailPasswordReset_V2(to, toDescription, password, customMessage);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "sendEmailPasswordReset_V2", exc.StackTrace), exc.Message);
            }
        }
    }
}
