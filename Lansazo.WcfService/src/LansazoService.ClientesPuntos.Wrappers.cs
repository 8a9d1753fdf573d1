using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_ClientesPuntos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public decimal SaldoPuntosGet(int idCliente)
        {
            try
            {
                return new Common().SaldoPuntosGet(idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SaldoPuntosGet", exc.StackTrace), exc.Message);
            }
        }

        public List<GetClientesPuntos_Result> GetClientesPuntos(string fechaFin, int? idCliente)
        {
            try
            {
                return new Common().GetClientesPuntos(fechaFin, idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetClientesPuntos", exc.StackTrace), exc.Message);
            }
        }
    }
}
