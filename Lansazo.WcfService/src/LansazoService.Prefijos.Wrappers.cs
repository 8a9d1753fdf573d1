/*
 * Serves prefix combo data, searches, gets, duplicate checks and saves. Each call builds a fresh
 * Common, so these methods keep no state between requests. The two save operations share one
 * Common method and differ only in the result type they return.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Prefijos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Takes no arguments, unlike PrefijosFillsCombosById, which passes one prefix id on to
        /// Common.
        /// </summary>
        public IEnumerable<EntidadBaseUI2> PrefijosFillsCombos()
        {
            try
            {
                return new Common().PrefijosFillsCombos();
            }
            catch (Exception exc)
            {
                // Logging comes before the throw, so the failure is recorded on the server even
                // though the client gets only the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault detail holds the message, the ToErrorString text, this operation's
                // name as a literal and the stack trace, and the fault reason is the plain
                // message. If the method is renamed, change the literal with it.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PrefijosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI2> PrefijosFillsCombosById(string idPrefijo)
        {
            try
            {
                // The id is a string and is passed on unchanged, including null or empty.
                return new Common().PrefijosFillsCombosById(idPrefijo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PrefijosFillsCombosById", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Prefijos> PrefijosFind(bool todos, string IdPrefijo, string NomPrefijo)
        {
            try
            {
                return new Common().PrefijosFind(todos, IdPrefijo, NomPrefijo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PrefijosFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Prefijos> PrefijosGet(string[] ids)
        {
            try
            {
                // Ids are string keys here, unlike the int arrays used by the production Get
                // operations.
                return new Common().PrefijosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PrefijosGet", exc.StackTrace), exc.Message);
            }
        }

        public bool PrefijosDuplicado(string IdPrefijo)
        {
            try
            {
                // Common's answer comes back directly, and a thrown error becomes a fault, never a
                // false result.
                return new Common().PrefijosDuplicado(IdPrefijo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PrefijosDuplicado", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 PrefijosSaveChanges_V2(Prefijos Prefijo)
        {
            try
            {
                // Calls Common's PrefijosSaveChanges, the same method the non-_V2 operation uses,
                // and returns its ModificacionUI_V2 unchanged.
                return new Common().PrefijosSaveChanges(Prefijo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PrefijosSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI PrefijosSaveChanges(Prefijos prefijo)
        {
            try
            {
                // Does the same save as PrefijosSaveChanges_V2 and converts the result to
                // EntidadBaseUI. The conversion runs inside the try, so its errors are faulted
                // too.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().PrefijosSaveChanges(prefijo));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PrefijosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
