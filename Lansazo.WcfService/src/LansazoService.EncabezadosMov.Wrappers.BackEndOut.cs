/*
 * Returns the string that Common's LoadRegistroOrden builds for one movement id, unchanged. Any
 * exception is logged and reaches the client as a FaultException<LansazoException> naming this
 * operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public string LoadRegistroOrden(int idmov)
        {
            try
            {
                return new Common().LoadRegistroOrden(idmov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "LoadRegistroOrden", exc.StackTrace), exc.Message);
            }
        }

    }
}
