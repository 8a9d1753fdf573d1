/*
 * Web-facing operations: two return a Stream straight from Common, and the others return a paged
 * result or a string array. Each runs one call on a new Common with its arguments as received, and
 * turns any exception into a logged fault. WCF reads a returned Stream after the method has
 * returned, so errors during that reading fall outside these try blocks.
 */
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Web that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// idRecurso goes to Common untouched, and a null Stream result is returned as is.
        /// </summary>
        public Stream GetResourceById(string idRecurso)
        {
            try
            {
                return new Common().GetResourceById(idRecurso);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetResourceById", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same as GetResourceById, but keyed by idInventario.
        /// </summary>
        public Stream GetResourceByIdInventario(string idInventario)
        {
            try
            {
                return new Common().GetResourceByIdInventario(idInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetResourceByIdInventario", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// bodega and idLista may be null and pass through unchanged, as do filter, page and
        /// pageSize. The returned KeyValuePair pairs an int with the row list exactly as Common
        /// built it.
        /// </summary>
        public KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>> GetExistenciasPorInventariosMasRecursos(int? bodega, int? idLista, string filter, int page, int pageSize, bool esSinExist)
        {
            try
            {
                return new Common().GetExistenciasPorInventariosMasRecursos(bodega, idLista, filter, page, pageSize, esSinExist);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetExistenciasPorInventariosMasRecursos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no input; the string array comes back unchanged.
        /// </summary>
        public string[] VInventariosByExistencias()
        {
            try
            {
                return new Common().VInventariosByExistencias();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VInventariosByExistencias", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// All ten arguments go to Common in the same order. fechaini and fechafin are passed as
        /// DateTime values without range checks, so a start date after the end date reaches Common
        /// as is.
        /// </summary>
        public KeyValuePair<int, List<VEncabezados>> EncabezadosFindByWeb(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, System.DateTime fechaini, System.DateTime fechafin, string sucursal, int page, int pageSize)
        {
            try
            {
                return new Common().EncabezadosFindByWeb(todos, documentos, empresa, numDocumento, idCliente1, fechaini, fechafin, sucursal, page, pageSize);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The detail names EncabezadosFindByWeb, so the client can tell this fault apart
                // from the other paged query's fault.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosFindByWeb", exc.StackTrace), exc.Message);
            }
        }
    }
}
