/*
 * Forwards LicenceConnectionUserLogOff to a new Common instance with idConexion unchanged and
 * returns its bool. Any exception is logged, then sent to the client as a
 * FaultException<LansazoException> named "LicenceConnectionUserLogOff".
 */
using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public bool LicenceConnectionUserLogOff(string idConexion)
        {
            try
            {
                return new Common().LicenceConnectionUserLogOff(idConexion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "LicenceConnectionUserLogOff", exc.StackTrace), exc.Message);
            }
        }
    }
}
