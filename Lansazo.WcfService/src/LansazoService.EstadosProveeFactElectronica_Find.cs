/*
 * Passes the two filters and the provider id to Common and returns its
 * FacturacionElectronica_Proveedores_Estados results. idProveedor is optional for C# callers, and
 * its default is forwarded like any other value. Failures are logged and rethrown as a
 * FaultException<LansazoException>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<FacturacionElectronica_Proveedores_Estados> EstadosProveeFactElectronica_Find(bool todos, int idEstadoEnv, string idProveedor = "")
        {
            try
            {
                return new Common().EstadosProveeFactElectronica_Find(todos, idEstadoEnv, idProveedor);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosProveeFactElectronica_Find", exc.StackTrace), exc.Message);
            }
        }

    }
}
