/*
 * Saves a ConciliacionBanc_Configuracion through a new Common and returns its int result. Any
 * exception is logged and then reaches the client as a FaultException<LansazoException> named
 * ConciliacionConfiSaveChanges.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public int ConciliacionConfiSaveChanges(ConciliacionBanc_Configuracion confi)
        {
            try
            {
                return new Common().ConciliacionConfiSaveChanges(confi);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionConfiSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
