using System;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Email that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public ErrorMessage sendEmailPasswordReset(string to, string toDescription, string password, string customMessage)
        {
            try
            {
                return new Common().sendEmailPasswordReset(to, toDescription, password, customMessage);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "sendEmailPasswordReset", exc.StackTrace), exc.Message);
            }
        }

    }
}
