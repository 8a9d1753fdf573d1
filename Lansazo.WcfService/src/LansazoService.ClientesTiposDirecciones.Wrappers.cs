/*
 * Serves the Clientes_TiposDireccion operations: reading by ids, searching, the highest value, a
 * duplicate check and saving, with the save offered in two result shapes. Every call builds its
 * own Common, so no state is kept on the service between requests. Each error is written to the
 * log before it is rethrown as a typed fault. The fault's LansazoException carries the message,
 * the ToErrorString text, the operation name and the stack trace.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_ClientesTiposDirecciones that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The ids array goes to Common unchanged. If Common returns a lazily evaluated sequence,
        /// errors raised while WCF serializes it happen after this method has returned, so the
        /// catch below does not see them.
        /// </summary>
        public IEnumerable<Clientes_TiposDireccion> ClientesTiposDireccionesGet(int[] ids)
        {
            try
            {
                return new Common().ClientesTiposDireccionesGet(ids);
            }
            catch (Exception exc)
            {
                // Logging comes before the throw so the server keeps a record of the failure; the
                // client sees only the fault. The log entry is built from the fixed text and the
                // ToErrorString output.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The client sees this literal operation name in the fault detail, so renaming the
                // method means editing the string as well. exc.Message serves as both the detail
                // message and the fault reason.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClientesTiposDireccionesGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Forwards to Common.ClientesTiposDireccionesSaveChanges, the method without the _V2
        /// suffix, and returns its ModificacionUI_V2 result unchanged.
        /// </summary>
        public ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_V2(Clientes_TiposDireccion TipoDireccion)
        {
            try
            {
                return new Common().ClientesTiposDireccionesSaveChanges(TipoDireccion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClientesTiposDireccionesSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public int ClientesTiposDireccionesMaxima()
        {
            try
            {
                return new Common().ClientesTiposDireccionesMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClientesTiposDireccionesMaxima", exc.StackTrace), exc.Message);
            }
        }

        public bool ClientesTiposDireccionesDuplicada(int IdTipDir)
        {
            try
            {
                return new Common().ClientesTiposDireccionesDuplicada(IdTipDir);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClientesTiposDireccionesDuplicada", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Clientes_TiposDireccion> ClientesTiposDireccionesFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ClientesTiposDireccionesFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClientesTiposDireccionesFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Runs the same save as the _V2 method, then converts the result with
        /// General.ConvertFromNewV2ToEntidadBaseUI. The conversion sits inside the try, so its
        /// failures are also logged and reported under this method's name.
        /// </summary>
        public EntidadBaseUI ClientesTiposDireccionesSaveChanges(Clientes_TiposDireccion TipoDireccion)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesTiposDireccionesSaveChanges(TipoDireccion));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClientesTiposDireccionesSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
