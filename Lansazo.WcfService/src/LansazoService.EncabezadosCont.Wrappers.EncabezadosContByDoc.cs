/*
 * Passes a nested list of entry groups together with a header to Common and returns the list of
 * integers Common produces. Failures are logged and rethrown to the client as a
 * FaultException<LansazoException> that names this operation.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc)
        {
            try
            {
                return new Common().Encabezados_ContByDoc(encContList, enc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Encabezados_ContByDoc", exc.StackTrace), exc.Message);
            }
        }

    }
}
