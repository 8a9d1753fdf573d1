/*
 * Forwards two user-permission queries, each to a new Common. Any exception is logged via
 * LansazoException and rethrown as a FaultException<LansazoException>, with exc.Message as the
 * reason, so clients get a typed fault rather than null.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<GetPermisosUsuarios_Result> GetPermisosUsuarios_Result(int IdUsuario)
        {
            try
            {
                return new Common().GetPermisosUsuarios_Result(IdUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal operation name in the fault detail must be kept in step with the
                // method name.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetPermisosUsuarios_Result", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idusuario is the only argument forwarded; the List&lt;PermisosControlesUI&gt; from
        /// Common is returned without changes.
        /// </summary>
        public List<PermisosControlesUI> GetPermisosControlesPorUsuarioeInterface(int idusuario)
        {
            try
            {
                return new Common().GetPermisosControlesPorUsuarioeInterface(idusuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetPermisosControlesPorUsuarioeInterface", exc.StackTrace), exc.Message);
            }
        }

    }
}
