/*
 * Exposes four service operations, each passing its arguments to the Common method of the same
 * name and returning the result as is. Each call creates its own Common, so no state is kept
 * between calls and they can be made in any order. Every method wraps its call the same way: on
 * any exception it writes a log entry and then throws a FaultException<LansazoException>, so the
 * client receives a typed fault rather than a generic one.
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
        /// <summary>
        /// ids is passed to Common unchanged, so Common alone decides what an empty or null array
        /// returns.
        /// </summary>
        public IEnumerable<Encabezados_Cont> EncabezadosContGet(int[] ids)
        {
            try
            {
                return new Common().EncabezadosContGet(ids);
            }
            catch (Exception exc)
            {
                // The log entry is written before the fault is built, so the error is on record on
                // the server whatever happens to the reply.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault carries the message, the full text from ToErrorString, the operation
                // name and the stack trace, and the message is also the fault reason. The
                // operation name is a literal, so it has to be edited by hand if the method is
                // renamed.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosContGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<AbonaDocUI> AbonaDocFillsCombos(int[] idAbonaDoc)
        {
            try
            {
                return new Common().AbonaDocFillsCombos(idAbonaDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<AbonaDocUI> AbonaDocFillsCombosById(int idCliente)
        {
            try
            {
                return new Common().AbonaDocFillsCombosById(idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocFillsCombosById", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns a List rather than the IEnumerable used by the other three, with the rows for
        /// one entry id.
        /// </summary>
        public List<AbonaDocUI> AbonaDocGetPagos(int idencabcont)
        {
            try
            {
                return new Common().AbonaDocGetPagos(idencabcont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocGetPagos", exc.StackTrace), exc.Message);
            }
        }
    }
}
