/*
 * Each of the three wrappers builds a new Common on every call, so nothing is held between
 * requests, and returns Common's result as is. In the catch block the log entry is written before
 * the fault is thrown, so the error is recorded even if the client never reads the fault. The
 * string literal in each fault names the operation and has to be kept in step with the method name
 * by hand.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Balanzas that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Inventarios_Balanzas_PorEquipo> BalanzasPorEquipoGet()
        {
            try
            {
                return new Common().BalanzasPorEquipoGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault reason is exc.Message. Its detail carries the message, the
                // ToErrorString text, the operation name and the stack trace, so the client
                // receives the server-side stack trace.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "BalanzasPorEquipoGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns whatever int Common.BalanzasPorEquipoSaveChanges yields for balEq. The wrapper
        /// makes no null check on the argument.
        /// </summary>
        public int BalanzasPorEquipoSaveChanges(Inventarios_Balanzas_PorEquipo balEq)
        {
            try
            {
                return new Common().BalanzasPorEquipoSaveChanges(balEq);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "BalanzasPorEquipoSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> BalanzasFillsCombos()
        {
            try
            {
                return new Common().BalanzasFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "BalanzasFillsCombos", exc.StackTrace), exc.Message);
            }
        }
    }
}
