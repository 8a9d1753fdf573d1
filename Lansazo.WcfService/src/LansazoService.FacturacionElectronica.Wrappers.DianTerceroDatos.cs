/*
 * Passes identificacion and tipoIdent to Common.DianTerceroDatos and returns its
 * DianTerceroDatosResponse unchanged. Any exception is logged through LansazoException.CreateLog
 * and reaches the client as a FaultException<LansazoException> tagged DianTerceroDatos.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public DianTerceroDatosResponse DianTerceroDatos(string identificacion, int tipoIdent)
        {
            try
            {
                return new Common().DianTerceroDatos(identificacion, tipoIdent);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DianTerceroDatos", exc.StackTrace), exc.Message);
            }
        }
    }
}
