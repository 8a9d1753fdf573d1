/*
 * Returns Common's bool for one movement id. false is an ordinary answer; only an exception is
 * logged and rethrown as a FaultException<LansazoException> naming validateCruceKit, with its
 * lowercase v.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public bool validateCruceKit(int IdEncabMov)
        {
            try
            {
                return new Common().validateCruceKit(IdEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "validateCruceKit", exc.StackTrace), exc.Message);
            }
        }

    }
}
