/*
 * Passes one header id to Common's EncabezadosCont_CopiarEstadoCuenta and returns its
 * GetEstadoCuenta_Result list. Any exception is logged and reaches the client as a
 * FaultException<LansazoException> whose operation field names this method.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public List<GetEstadoCuenta_Result> EncabezadosCont_CopiarEstadoCuenta(int idencab)
        {
            try
            {
                return new Common().EncabezadosCont_CopiarEstadoCuenta(idencab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosCont_CopiarEstadoCuenta", exc.StackTrace), exc.Message);
            }
        }

    }
}
