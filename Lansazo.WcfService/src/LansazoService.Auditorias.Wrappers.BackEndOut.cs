/*
 * Forwards three audit search requests from service clients to a fresh Common instance and hands
 * back its result unchanged. Each call builds its own Common, so nothing is shared between calls
 * or between methods here. When Common throws, the error is first written to the log. It is then
 * raised again as a typed SOAP fault whose detail carries the message, the formatted error text,
 * the operation name and the stack trace, so the client sees exc.Message as the fault reason.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {

        public IEnumerable<Clientes> AuditoriaClientesFind(bool todos, string opera, string IdCliente, string IdTipoRegimen, string IdTipoIdent, string IdCiudad, string Identificacion, string Nombre)
        {
            try
            {
                return new Common().AuditoriaClientesFind(todos, opera, IdCliente, IdTipoRegimen, IdTipoIdent, IdCiudad, Identificacion, Nombre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal names this operation in the fault detail; keep it in step with the
                // method name if the method is renamed.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaClientesFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Cuentas> AuditoriaCuentasFind(bool todos, string opera, string IdCuenta, string IdGrupoCuenta, string IdCuentaTipo, string IdClasif)
        {
            try
            {
                return new Common().AuditoriaCuentasFind(todos, opera, IdCuenta, IdGrupoCuenta, IdCuentaTipo, IdClasif);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaCuentasFind", exc.StackTrace), exc.Message);
            }
        }

        public List<Clientes_Prospectos> AuditoriaClientesProspectosFind(bool todos, string opera, string IdProspecto, string Nombres, string IdCiudad, string IdEstado, string IdClienteConv)
        {
            try
            {
                return new Common().AuditoriaClientesProspectosFind(todos, opera, IdProspecto, Nombres, IdCiudad, IdEstado, IdClienteConv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaClientesProspectosFind", exc.StackTrace), exc.Message);
            }
        }




    }
}
