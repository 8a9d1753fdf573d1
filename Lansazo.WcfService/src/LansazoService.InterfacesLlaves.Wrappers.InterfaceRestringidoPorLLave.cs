/*
 * Passes a memory stream, a text value and an interface id to a new Common and returns its string
 * array unchanged. A failure is logged and rethrown to the client as a LansazoException fault that
 * names this operation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public string[] InterfaceRestringidoPorLLave(System.IO.MemoryStream streamOjb, string txtobj, int idInterface)
        {
            try
            {
                return new Common().InterfaceRestringidoPorLLave(streamOjb, txtobj, idInterface);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InterfaceRestringidoPorLLave", exc.StackTrace), exc.Message);
            }
        }
    }
}
