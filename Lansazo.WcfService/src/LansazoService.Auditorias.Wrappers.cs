/*
 * Exposes the remaining audit lookups: history readers keyed by ids, view-based searches over
 * document headers, and a single AuditoriaUpdate call that returns only a flag. Every method
 * creates its own Common and returns Common's result without filtering it. On any exception, each
 * method logs a message built by CrearMsn and then throws a FaultException<LansazoException> whose
 * reason is the original message. Because nothing is cached in the service, repeated calls always
 * go back to Common, and the order in which a client calls these methods does not matter to this
 * code.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Auditorias that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// IdEncab defaults to null, so a client that sends only IdEncabMov gets Common's result
        /// for that one key; both nullable values are passed through without checks, and what a
        /// pair of nulls returns is left to Common.
        /// </summary>
        public IEnumerable<Audit_Encabezados_Mov> AuditoriaEncabezadosMovGet(int? IdEncabMov, int? IdEncab=null)
        {
            try
            {
                return new Common().AuditoriaEncabezadosMovGet(IdEncabMov, IdEncab);
            }
            catch (Exception exc)
            {
                // Logging happens before the throw, since no statement after the throw in this
                // block would run.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosMovGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes a plain int, not a nullable one, so unlike the Get method above, a header id is
        /// always required.
        /// </summary>
        public IEnumerable<VEncabezadosMov> AuditoriaEncabezadosMovFind(int IdEncab)
        {
            try
            {
                return new Common().AuditoriaEncabezadosMovFind(IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosMovFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Parallels AuditoriaEncabezadosMovFind with the same int header id, but reads
        /// VEncabezadosCont rows.
        /// </summary>
        public IEnumerable<VEncabezadosCont> AuditoriaEncabezadosContFind(int IdEncab)
        {
            try
            {
                return new Common().AuditoriaEncabezadosContFind(IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosContFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Mirrors AuditoriaEncabezadosMovGet: IdEncab is optional and defaults to null, and both
        /// keys reach Common as sent.
        /// </summary>
        public IEnumerable<Audit_Encabezados_Cont> AuditoriaEncabezadosContGet(int? IdEncabCont, int? IdEncab=null)
        {
            try
            {
                return new Common().AuditoriaEncabezadosContGet(IdEncabCont, IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The name given is AuditoriaEncabezadosContGet, so a fault from this method can
                // be told apart from the Mov one in logs even though both take the same arguments.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosContGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VEncabezados> AuditoriaEncabezadosFind(bool todos, string opera, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal)
        {
            try
            {
                return new Common().AuditoriaEncabezadosFind(todos, opera, documentos, empresa, numDocumento, idCliente1, fechaini, fechafin, sucursal);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosFind", exc.StackTrace), exc.Message);
            }
        }


        /// <summary>
        /// Takes the same filters as AuditoriaEncabezadosFind except opera, and returns the same
        /// VEncabezados rows.
        /// </summary>
        public IEnumerable<VEncabezados> AuditoriaEncabezadosMovContDelFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal)
        {
            try
            {
                return new Common().AuditoriaEncabezadosMovContDelFind(todos, documentos, empresa, numDocumento, idCliente1, fechaini, fechafin, sucursal);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEncabezadosMovContDelFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no arguments and returns only Common's flag; a false result comes back as a normal
        /// reply, while an exception becomes a fault.
        /// </summary>
        public bool AuditoriaUpdate()
        {
            try
            {
                return new Common().AuditoriaUpdate();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaUpdate", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// This and the following Get methods up to AuditoriaTicketsGet take one id and return
        /// Common's Audit_ rows for it unchanged.
        /// </summary>
        public IEnumerable<Audit_Inventarios> AuditoriaProductosGet(int IdInv)
        {
            try
            {
                return new Common().AuditoriaProductosGet(IdInv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaProductosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Audit_Cuentas> AuditoriaCuentasGet(int Idcuent)
        {
            try
            {
                return new Common().AuditoriaCuentasGet(Idcuent);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaCuentasGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Audit_Clientes> AuditoriaClientesGet(int IdCli)
        {
            try
            {
                return new Common().AuditoriaClientesGet(IdCli);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaClientesGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns a List, as the matching Common method does, so a client sees the same shape as
        /// from AuditoriaTicketsGet.
        /// </summary>
        public List<Audit_ClientesProspectos> AuditoriaClientesProspectosGet(int IdProspecto)
        {
            try
            {
                return new Common().AuditoriaClientesProspectosGet(IdProspecto);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaClientesProspectosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The vehicle key is a string here, unlike the int keys of the other Get methods, and it
        /// is passed on without trimming or checks.
        /// </summary>
        public IEnumerable<Audit_Automotores> AuditoriaAutomotoresGet(string IdAuto)
        {
            try
            {
                return new Common().AuditoriaAutomotoresGet(IdAuto);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaAutomotoresGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The operation name in the fault detail keeps the underscore of the method name, so logs
        /// and faults can be searched by that exact name.
        /// </summary>
        public IEnumerable<Audit_Mantenimientos_Registros> AuditoriaMantenimientos_RegistrosGet(int MantReg)
        {
            try
            {
                return new Common().AuditoriaMantenimientos_RegistrosGet(MantReg);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaMantenimientos_RegistrosGet", exc.StackTrace), exc.Message);
            }
        }

        public List<Audit_Tickets> AuditoriaTicketsGet(int IdTicket)
        {
            try
            {
                return new Common().AuditoriaTicketsGet(IdTicket);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaTicketsGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Needs two ids, IdCodigo and IdInterface, both passed straight to Common; there are no
        /// defaults, so a client must send both.
        /// </summary>
        public IEnumerable<Audit_Emails> AuditoriaEmailsGet(int IdCodigo, int IdInterface)
        {
            try
            {
                return new Common().AuditoriaEmailsGet(IdCodigo, IdInterface);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // As in every method here, exc.Message becomes both the fault reason and the first
                // field of the detail.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AuditoriaEmailsGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
