using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Tickets that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public ModificacionUI_V2 EstadosTicketsSaveChanges_V2(Tickets_Estados estado)
        {
            try
            {
                return new Common().EstadosTicketsSaveChanges(estado);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosTicketsSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VTickets> VTicketsGet(int idcliente)
        {
            try
            {
                return new Common().VTicketsGet(idcliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VTicketsGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
