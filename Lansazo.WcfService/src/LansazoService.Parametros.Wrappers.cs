/*
 * Fails loudly, unlike wrappers that return defaults. Each catch first writes a log entry built by
 * LansazoException.CrearMsn from a fixed prefix and exc.ToErrorString(). It then throws a
 * FaultException<LansazoException> whose detail carries the message, the error string, the
 * operation name and the stack trace, and whose reason is exc.Message. A client therefore receives
 * a typed fault rather than null or false. Each call builds its own Common, so no state is shared.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Parametros that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public List<Parametros> ParametrosFind(bool todos, string descripcion, bool esActivo)
        {
            try
            {
                return new Common().ParametrosFind(todos, descripcion, esActivo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The operation name is a string literal, so renaming the method also needs this
                // literal changed to keep the fault detail accurate.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ParametrosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Both codigo and defaultValue go to Common, which decides when the default is returned.
        /// </summary>
        public string ParametrosFindOrDefault(int codigo, string defaultValue)
        {
            try
            {
                return new Common().ParametrosFindOrDefault(codigo, defaultValue);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ParametrosFindOrDefault", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The whole list reaches Common in one call; an exception from any part of it surfaces as
        /// one fault.
        /// </summary>
        public bool ParametrosSaveChanges(List<Parametros> par)
        {
            try
            {
                return new Common().ParametrosSaveChanges(par);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ParametrosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// grupo and descripcion default to null and are forwarded exactly as given.
        /// </summary>
        public bool ParametrosSaveIndividualChange(Parametros par, string grupo=null, string descripcion=null)
        {
            try
            {
                return new Common().ParametrosSaveIndividualChange(par, grupo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ParametrosSaveIndividualChange", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The End half of an asynchronous pair: the IAsyncResult is handed straight to Common's
        /// End method, which produces the dictionary. An exception raised there is logged and
        /// faulted like the synchronous operations.
        /// </summary>
        public Dictionary<int, string> EndParametrosFindorDefaultByDocs_Async(IAsyncResult result)
        {
            try
            {
                return new Common().EndParametrosFindorDefaultByDocs_Async(result);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EndParametrosFindorDefaultByDocs_Async", exc.StackTrace), exc.Message);
            }
        }
    }
}
