using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Documentos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Documentos_Bloqueos> DocumentosBloqueosGet(bool todos, int? idDocumento=0)
        {
            try
            {
                return new Common().DocumentosBloqueosGet(todos, idDocumento);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosBloqueosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Documentos_Bloqueos> DocumentosBloqueosGet2(int idDocumento)
        {
            try
            {
                return new Common().DocumentosBloqueosGet2(idDocumento);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosBloqueosGet2", exc.StackTrace), exc.Message);
            }
        }

    }
}
