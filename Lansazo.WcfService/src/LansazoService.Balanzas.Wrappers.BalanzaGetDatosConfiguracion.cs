/*
 * Exposes BalanzaGetDatosConfiguracion as a service operation. It passes the machine name and MAC
 * address string to a new Common instance and returns its list unchanged. Any exception is first
 * logged and then rethrown to the caller as a FaultException carrying a LansazoException.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public List<Inventarios_Balanzas> BalanzaGetDatosConfiguracion(string nomEquipo, string macAdress)
        {
            try
            {
                return new Common().BalanzaGetDatosConfiguracion(nomEquipo, macAdress);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "BalanzaGetDatosConfiguracion", exc.StackTrace), exc.Message);
            }
        }

    }
}
