/*
 * Exposes DocumentosPorTipoCliente as a service operation. The idtipocliente array goes to a new
 * Common, and the single string it returns is passed back as is. Any exception is logged and
 * turned into a fault carrying the operation name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public string DocumentosPorTipoCliente(int[] idtipocliente)
        {
            try
            {
                return new Common().DocumentosPorTipoCliente(idtipocliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosPorTipoCliente", exc.StackTrace), exc.Message);
            }
        }

    }
}
