/*
 * Exposes the ticket-state operations under the contract spelling EstadosTicekts and hands each
 * one to a new Common. The search returns Common's result as is, while the save converts Common's
 * V2 reply into the older EntidadBaseUI shape. Any exception is logged on the server first. It is
 * then rethrown as a FaultException whose detail carries the message, the error text, the
 * operation name and the stack trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>The contract spells the operation EstadosTicekts; Common's method is EstadosTicketsFind.</summary>
        public IEnumerable<Tickets_Estados> EstadosTicektsFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().EstadosTicketsFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The operation name keeps the contract spelling, so the fault names the operation
                // the client actually called.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosTicektsFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>The contract spells the operation EstadosTicekts; Common's method is EstadosTicketsSaveChanges.</summary>
        public EntidadBaseUI EstadosTicektsSaveChanges(Tickets_Estados estado)
        {
            try
            {
                // The conversion runs inside the try, so an exception raised while converting also
                // reaches the client as a fault.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EstadosTicketsSaveChanges(estado));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosTicektsSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
