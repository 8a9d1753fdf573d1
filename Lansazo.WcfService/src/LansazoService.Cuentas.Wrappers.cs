/*
 * Exposes account lookups, searches, combo lists, the CuentasPadres and CuentasHijos checks, saves
 * and an asynchronous combo load as service operations. Every operation builds its own Common,
 * passes its arguments through unchanged and returns Common's result, so no state is kept between
 * calls. Errors take one path: CreateLog writes the exception to the log, then it is rethrown as a
 * FaultException<LansazoException> whose reason is the exception message and whose detail names
 * the operation. The Begin/End pair is the only order of calls the code needs; every other
 * operation stands alone.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Cuentas that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The try covers only the call to Common. If the returned sequence defers any work until
        /// it is enumerated, that work runs after this method returns, outside the catch, and is
        /// not turned into a fault here.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Cuentas> CuentasGet(int[] ids)
        {
            try
            {
                return new Common().CuentasGet(ids);
            }
            catch (Exception exc)
            {
                // CrearMsn puts the fixed prefix in front of the error string. The log entry is
                // written before the fault is built, so the server keeps a record of the failure
                // whatever the client does with the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The detail carries the message, the error string, this literal operation name
                // and the stack trace. The literal is what identifies the failing operation, so it
                // has to be updated if the method is renamed.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Lansazo.DataAccess.Cuentas> CuentasGetByCodCuenta(string[] codcuenta, int idtipopuc)
        {
            try
            {
                return new Common().CuentasGetByCodCuenta(codcuenta, idtipopuc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasGetByCodCuenta", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the ModificacionUI_V2 from Common.CuentasSaveChanges as it is.
        /// CuentasSaveChanges at the end of this class calls the same Common method and only
        /// converts the result.
        /// </summary>
        public ModificacionUI_V2 CuentasSaveChanges_V2(Cuentas cuen)
        {
            try
            {
                return new Common().CuentasSaveChanges(cuen);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Both the account code and idtipopuc are forwarded, and the bool answer comes entirely
        /// from Common.
        /// </summary>
        public bool CuentasDuplicado(string cuen, int idtipopuc)
        {
            try
            {
                return new Common().CuentasDuplicado(cuen, idtipopuc);
            }
            catch (Exception exc)
            {
                // Catching Exception also catches a FaultException raised inside Common, which is
                // then wrapped again under this operation's name.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no arguments, so the list depends on nothing the caller sends. The same holds for
        /// the three combo operations that follow.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CuentasClasificacionesFillsCombos()
        {
            try
            {
                return new Common().CuentasClasificacionesFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasClasificacionesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> CuentasTiposFillsCombos()
        {
            try
            {
                return new Common().CuentasTiposFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasTiposFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> CuentasGruposFillsCombos()
        {
            try
            {
                return new Common().CuentasGruposFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasGruposFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Produces the PUC-type list whose ids the tipoPuc and idtipopuc parameters of other
        /// operations in this class take.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CuentasTiposPucFillsCombos()
        {
            try
            {
                return new Common().CuentasTiposPucFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasTiposPucFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Lansazo.DataAccess.Cuentas> CuentasFind(bool todos, string tipoPuc, string grupo, string tipo, string clasificacion)
        {
            try
            {
                return new Common().CuentasFind(todos, tipoPuc, grupo, tipo, clasificacion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// This operation and the two after it share the (tipoPuc, disable) signature and differ
        /// only in which Common method they call.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombos(int tipoPuc, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombos(tipoPuc, disable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<CuentasUI> CuentasFillsCombosbyDocs(int tipoPuc, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombosbyDocs(tipoPuc, disable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasFillsCombosbyDocs", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Declared as List&lt;CuentasUI&gt; instead of IEnumerable, so Common's result must be a
        /// List. It is the only combo operation here with a concrete list type.
        /// </summary>
        public List<CuentasUI> CuentasFillsCombosbyNiif(int tipoPuc, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombosbyNiif(tipoPuc, disable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasFillsCombosbyNiif", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes an array of account ids together with disable. Null or empty arrays reach Common
        /// unchanged, because nothing here checks them.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombosById(int[] idCuenta, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombosById(idCuenta, disable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasFillsCombosById", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same shape as CuentasFillsCombosById, but it calls Common.CuentasFillsCombosByIdNiif.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombosByIdNiif(int[] idCuenta, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombosByIdNiif(idCuenta, disable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasFillsCombosByIdNiif", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Adds idAgrup to the usual tipoPuc and disable pair. All three are passed through in the
        /// same order.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombosByAgrup(int tipoPuc, int idAgrup, bool disable)
        {
            try
            {
                return new Common().CuentasFillsCombosByAgrup(tipoPuc, idAgrup, disable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasFillsCombosByAgrup", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// esOcul defaults to false, so a caller that omits it gets Common's behaviour for false.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombosAll(int tipoPuc, bool esOcul=false)
        {
            try
            {
                return new Common().CuentasFillsCombosAll(tipoPuc, esOcul);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasFillsCombosAll", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes only idtipopuc and returns CuentasUI items, like the combo operations.
        /// </summary>
        public IEnumerable<CuentasUI> GetCuentasMayores(int idtipopuc)
        {
            try
            {
                return new Common().GetCuentasMayores(idtipopuc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetCuentasMayores", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Has no arguments and returns EntidadBaseUI items through the same log-then-fault path as
        /// the account operations.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ContabCostos_FillCombos()
        {
            try
            {
                return new Common().ContabCostos_FillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabCostos_FillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// CuentasPadres and CuentasHijos below both take a code string and idtipopuc and return
        /// only Common's bool.
        /// </summary>
        public bool CuentasPadres(string cuen, int idtipopuc)
        {
            try
            {
                return new Common().CuentasPadres(cuen, idtipopuc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasPadres", exc.StackTrace), exc.Message);
            }
        }

        public bool CuentasHijos(string cuen, int idtipopuc)
        {
            try
            {
                return new Common().CuentasHijos(cuen, idtipopuc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasHijos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Starts the asynchronous load. callback and asyncStatus go to Common unchanged, and the
        /// client must pass the IAsyncResult returned here to EndCuentasFillsCombos_Async. Only an
        /// exception thrown while starting the load is faulted here.
        /// </summary>
        public IAsyncResult BeginCuentasFillsCombos_Async(int tipoPuc, bool disable, AsyncCallback callback, object asyncStatus)
        {
            try
            {
                return new Common().BeginCuentasFillsCombos_Async(tipoPuc, disable, callback, asyncStatus);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "BeginCuentasFillsCombos_Async", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Runs on a different Common instance than the one Begin used, so everything needed to
        /// finish has to travel inside the IAsyncResult, not in a Common object. Calling it with a
        /// result that did not come from the Begin operation is handled entirely by Common.
        /// </summary>
        public IEnumerable<CuentasUI> EndCuentasFillsCombos_Async(IAsyncResult result)
        {
            try
            {
                return new Common().EndCuentasFillsCombos_Async(result);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EndCuentasFillsCombos_Async", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Cuentas_TiposPuc entities, not EntidadBaseUI items, for the given ids.
        /// </summary>
        public IEnumerable<Cuentas_TiposPuc> CuentasTiposPucGet(int[] ids)
        {
            try
            {
                return new Common().CuentasTiposPucGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasTiposPucGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Saves a Cuentas_TiposPuc and returns Common's EntidadBaseUI directly, with no V2
        /// conversion.
        /// </summary>
        public EntidadBaseUI CuentasTiposPucSaveChanges(Cuentas_TiposPuc tipoPuc)
        {
            try
            {
                return new Common().CuentasTiposPucSaveChanges(tipoPuc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasTiposPucSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Cuentas_TiposPuc> CuentasTiposPucFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().CuentasTiposPucFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasTiposPucFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Runs the same save as CuentasSaveChanges_V2, then
        /// General.ConvertFromNewV2ToModificacionUI turns the ModificacionUI_V2 into a
        /// ModificacionUI. A failure in the save or in the conversion is faulted under this
        /// operation's name.
        /// </summary>
        public ModificacionUI CuentasSaveChanges(Cuentas cuen)
        {
            try
            {
                return General.ConvertFromNewV2ToModificacionUI(new Common().CuentasSaveChanges(cuen));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CuentasSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
