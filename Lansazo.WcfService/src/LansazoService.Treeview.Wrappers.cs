/*
 * Cost-centre tree operations, each a single pass-through to a new Common instance, so no state
 * carries over between calls and no arguments are checked here. Results travel to the client
 * unchanged. On an exception the client gets a fault whose reason is the exception message and
 * whose detail names the operation, so the client can tell which tree call failed.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Treeview that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Returns Common's string array exactly as it comes back.
        /// </summary>
        public string[] CentroCostosCantidadCaracteres()
        {
            try
            {
                return new Common().CentroCostosCantidadCaracteres();
            }
            catch (Exception exc)
            {
                // The error is logged before the throw, so the server keeps a record even if the
                // client ignores the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostosCantidadCaracteres", exc.StackTrace), exc.Message);
            }
        }

        public List<string> lista_Centros()
        {
            try
            {
                return new Common().lista_Centros();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "lista_Centros", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids string goes to Common untouched, empty or null included.
        /// </summary>
        public string CentroCostoCentroNombre(string ids)
        {
            try
            {
                return new Common().CentroCostoCentroNombre(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostoCentroNombre", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no input and passes back the list exactly as Common built it.
        /// </summary>
        public List<string> CentroCostosNodosPadre()
        {
            try
            {
                return new Common().CentroCostosNodosPadre();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostosNodosPadre", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same pass-through as CentroCostoCentroNombre: ids reaches Common unchanged, and the list
        /// comes back as Common built it.
        /// </summary>
        public List<string> CentroCostosNodosHijo(string ids)
        {
            try
            {
                return new Common().CentroCostosNodosHijo(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostosNodosHijo", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's int directly. Because an exception becomes a fault rather than a
        /// default number, a failure never shows up as a count of 0.
        /// </summary>
        public int CentroCostosCantidadNodosPermitida()
        {
            try
            {
                return new Common().CentroCostosCantidadNodosPermitida();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The detail string equals the method name, which is how the fault identifies this
                // operation.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostosCantidadNodosPermitida", exc.StackTrace), exc.Message);
            }
        }
    }
}
