/*
 * Key records belong to an interface id, and key values belong to a key id. A client reads keys
 * with Interfaces_LlavesGet, takes an id from one of them, and reads its values with
 * Interfaces_LlavesValoresGet. Each call builds its own Common, so no state is kept between
 * operations.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_InterfacesLlaves that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Interfaces_Llaves> Interfaces_LlavesGet(int idInterface)
        {
            try
            {
                return new Common().Interfaces_LlavesGet(idInterface);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault detail carries the message, the full error string, the operation name
                // and the stack trace. The fault reason shown to the client is exc.Message alone.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Interfaces_LlavesGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The int returned comes from Common unchanged. On failure no int is returned at all,
        /// because a fault is thrown instead.
        /// </summary>
        public int InterfacesLLavesSaveChanges(Interfaces_Llaves llave)
        {
            try
            {
                return new Common().InterfacesLLavesSaveChanges(llave);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InterfacesLLavesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// esDelete travels with the value, so this one operation both saves and removes a key
        /// value. Common decides which of the two happens.
        /// </summary>
        public int InterfacesLLavesValoresSaveChanges(Interfaces_LlavesValores Valor, bool esDelete)
        {
            try
            {
                return new Common().InterfacesLLavesValoresSaveChanges(Valor, esDelete);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InterfacesLLavesValoresSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idKey selects the values of one key. Use an id taken from the records returned by
        /// Interfaces_LlavesGet.
        /// </summary>
        public IEnumerable<Interfaces_LlavesValores> Interfaces_LlavesValoresGet(int idKey)
        {
            try
            {
                return new Common().Interfaces_LlavesValoresGet(idKey);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Interfaces_LlavesValoresGet", exc.StackTrace), exc.Message);
            }
        }

    }
}
