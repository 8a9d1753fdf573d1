/*
 * Serves three record kinds (servers, states and tables), together with connection testing and
 * connection-string building. Each call creates its own Common and passes its arguments through
 * unchanged, so this layer adds no validation, caching or shared state. The only logic here is the
 * failure path. ToErrorString turns the exception into text and LansazoException.CreateLog records
 * it. A FaultException<LansazoException> is then thrown, carrying the message, that text, the
 * operation name and the stack trace, with the original message as the fault reason.
 */
using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Synchronization that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Returns the server records Common finds for the given ids; null or empty ids are not
        /// checked here and reach Common as they are.
        /// </summary>
        public IEnumerable<SyncServidor> SyncServidorGet(int[] ids)
        {
            try
            {
                // A new Common is built for every request, so any instance state it keeps lasts
                // only for this call.
                return new Common().SyncServidorGet(ids);
            }
            catch (Exception exc)
            {
                // Logging comes first, so the server keeps a record even though the client only
                // sees the fault; if CreateLog itself throws, that exception leaves the method
                // instead of the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault's detail object holds the message, the full error text, this
                // operation's name as a literal and the stack trace, while the second argument
                // becomes the fault reason; the literal must follow any rename of the method.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same shape as SyncServidorGet with no filter; if Common returns a deferred sequence,
        /// errors raised while it is enumerated happen after this method returns and bypass the
        /// catch.
        /// </summary>
        public IEnumerable<SyncServidor> SyncServidorGetAll()
        {
            try
            {
                return new Common().SyncServidorGetAll();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorGetAll", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Passes the whole record to Common and returns its EntidadBaseUI result unchanged; a null
        /// record is not caught here.
        /// </summary>
        public EntidadBaseUI SyncServidorSaveChanges(SyncServidor Servidor)
        {
            try
            {
                return new Common().SyncServidorSaveChanges(Servidor);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<SyncServidor> SyncServidorFind(bool todos, string IdServidor, string Servidor_Nombre)
        {
            try
            {
                return new Common().SyncServidorFind(todos, IdServidor, Servidor_Nombre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Forwards a single integer key and returns Common's boolean directly, with nothing cached
        /// between calls.
        /// </summary>
        public Boolean SyncServidorDuplicado(int IdServ)
        {
            try
            {
                return new Common().SyncServidorDuplicado(IdServ);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's integer directly; the value for an empty table or any other special
        /// case is whatever Common produces, since nothing here adjusts it.
        /// </summary>
        public Int32 SyncServidorMaximo()
        {
            try
            {
                return new Common().SyncServidorMaximo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorMaximo", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> SyncServidorPrincipalFillsCombos()
        {
            try
            {
                return new Common().SyncServidorPrincipalFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorPrincipalFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same result type as the parameterless list above, but narrowed by one server id, which
        /// is forwarded without a range check.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncServidorDatabasesFillsCombos(int IdServ)
        {
            try
            {
                return new Common().SyncServidorDatabasesFillsCombos(IdServ);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorDatabasesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns a single EntidadBaseUI rather than a list, built by Common for the given server
        /// id.
        /// </summary>
        public EntidadBaseUI PuedeSyncServidorFillsCombos(int IdServ)
        {
            try
            {
                return new Common().PuedeSyncServidorFillsCombos(IdServ);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PuedeSyncServidorFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// txtDatabase is passed by reference in both directions: its current value goes to Common,
        /// and whatever Common assigns to it comes back to the caller next to the returned
        /// EntidadBaseUI.
        /// </summary>
        public EntidadBaseUI TestConnection(int idRemoteServer, bool esInterno, ref string txtDatabase)
        {
            try
            {
                // The ref is forwarded straight through with no local copy, so an assignment
                // Common makes before throwing is already in the caller's variable.
                return new Common().TestConnection(idRemoteServer, esInterno, ref txtDatabase);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TestConnection", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// All five arguments go to Common in the order received, and the string it builds is
        /// returned unaltered; this wrapper neither checks nor alters any of them.
        /// </summary>
        public string GetConnectionString(bool uoAType, string uttxtURL, string uctxtDatabase, string uttxtUname, string uctxtPass)
        {
            try
            {
                return new Common().GetConnectionString(uoAType, uttxtURL, uctxtDatabase, uttxtUname, uctxtPass);
            }
            catch (Exception exc)
            {
                // The text logged is what ToErrorString produces from the exception, so whatever
                // details the exception carries end up in the log.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetConnectionString", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes a single id yet returns a sequence, unlike SyncServidorGet, which takes an array;
        /// the sequence is whatever Common yields for that id.
        /// </summary>
        public IEnumerable<SyncEstado> SyncEstadoGet(int id)
        {
            try
            {
                return new Common().SyncEstadoGet(id);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncEstadoGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<SyncEstado> SyncEstadoGetAll()
        {
            try
            {
                return new Common().SyncEstadoGetAll();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncEstadoGetAll", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Saves a state record through Common and returns its EntidadBaseUI result unchanged; only
        /// an exception turns into a fault.
        /// </summary>
        public EntidadBaseUI SyncEstadoSaveChanges(SyncEstado Estado)
        {
            try
            {
                return new Common().SyncEstadoSaveChanges(Estado);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncEstadoSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<SyncEstado> SyncEstadoFind(bool todos, string IdSync, string TablaNombre)
        {
            try
            {
                return new Common().SyncEstadoFind(todos, IdSync, TablaNombre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncEstadoFind", exc.StackTrace), exc.Message);
            }
        }

        public Boolean SyncEstadoDuplicado(int IdEst)
        {
            try
            {
                return new Common().SyncEstadoDuplicado(IdEst);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncEstadoDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Parallels SyncServidorMaximo for state records.
        /// </summary>
        public Int32 SyncEstadoMaximo()
        {
            try
            {
                return new Common().SyncEstadoMaximo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncEstadoMaximo", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Parameterless list built by Common for state records, with the same failure handling as
        /// every other method here.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncEstadoFillsCombos()
        {
            try
            {
                return new Common().SyncEstadoFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncEstadoFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Although it takes one server id, it returns a single EntidadBaseUI, not a list; the id
        /// is forwarded as it is.
        /// </summary>
        public EntidadBaseUI SyncServidorTablesFills(int IdServPrinc)
        {
            try
            {
                return new Common().SyncServidorTablesFills(IdServPrinc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncServidorTablesFills", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns every table record Common yields; no paging or filtering happens at this layer.
        /// </summary>
        public IEnumerable<SyncTablas> SyncTablasGetAll()
        {
            try
            {
                return new Common().SyncTablasGetAll();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncTablasGetAll", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Table counterpart of SyncServidorSaveChanges and SyncEstadoSaveChanges, with the same
        /// pass-through and fault handling.
        /// </summary>
        public EntidadBaseUI SyncTablasSaveChanges(SyncTablas Tabla)
        {
            try
            {
                return new Common().SyncTablasSaveChanges(Tabla);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncTablasSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<SyncTablas> SyncTablasFind(bool todos, string Id, string Nombre)
        {
            try
            {
                return new Common().SyncTablasFind(todos, Id, Nombre);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncTablasFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The name uses the singular SyncTabla, and the fault literal below matches that spelling
        /// rather than the plural used by the other table methods.
        /// </summary>
        public Boolean SyncTablaDuplicado(int IdTab)
        {
            try
            {
                return new Common().SyncTablaDuplicado(IdTab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SyncTablaDuplicado", exc.StackTrace), exc.Message);
            }
        }
    }
}
