/*
 * Serves three operations by passing each call, with its arguments unchanged, to a new Common
 * instance, so nothing carries over from one call to the next. When a call fails, the exception is
 * logged first and then thrown as a FaultException<LansazoException>. The fault carries the
 * message, the error string, the operation name and the stack trace, and exc.Message is also the
 * fault's reason.
 */
using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.CursosProgramacion> CursosProgramacionGet()
        {
            try
            {
                // Only the sequence is returned here, not its items. If Common yields it lazily,
                // it is enumerated during serialization after this try has exited, and an
                // exception raised then is not caught by this catch.
                return new Common().CursosProgramacionGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CursosProgramacionGet", exc.StackTrace), exc.Message);
            }
        }

        public int CursosProgramacionMaximaIdSecuencia()
        {
            try
            {
                return new Common().CursosProgramacionMaximaIdSecuencia();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CursosProgramacionMaximaIdSecuencia", exc.StackTrace), exc.Message);
            }
        }

        public bool CursosProgramacionInsert(System.Data.DataSet ds)
        {
            try
            {
                // The DataSet reaches Common as received; this method checks none of its tables or
                // rows.
                return new Common().CursosProgramacionInsert(ds);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The operation name is a string literal, not taken from the method, so it must be
                // changed along with any rename of the method.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CursosProgramacionInsert", exc.StackTrace), exc.Message);
            }
        }
    }
}
