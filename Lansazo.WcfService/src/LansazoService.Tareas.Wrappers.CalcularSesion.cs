/*
 * Creates a fresh Common and passes it the IdEncabMovs dictionary (integer keys, each paired with
 * a boolean) and the tarea value, then returns the boolean from Common.CalcularSesion. A failure
 * is logged and rethrown as a FaultException<LansazoException>.
 */
using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public bool CalcularSesion(Dictionary<int,bool> IdEncabMovs, int tarea)
        {
            try
            {
                return new Common().CalcularSesion(IdEncabMovs, tarea);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalcularSesion", exc.StackTrace), exc.Message);
            }
        }
    }
}
