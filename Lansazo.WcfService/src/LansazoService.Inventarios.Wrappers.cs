using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Inventarios that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public bool InventarioDuplicado(string serv)
        {
            try
            {
                return new Common().InventarioDuplicado(serv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventarioDuplicado", exc.StackTrace), exc.Message);
            }
        }

        public bool CodigoBarrasDuplicado(string serv, string CodInventario)
        {
            try
            {
                return new Common().CodigoBarrasDuplicado(serv, CodInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CodigoBarrasDuplicado", exc.StackTrace), exc.Message);
            }
        }
    }
}
