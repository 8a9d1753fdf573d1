/*
 * Exposes bank-reconciliation settings, a tax-correction balance lookup, a user alert update and
 * user tasks as operations of the REST service, each delegating to a freshly created Common data
 * object. Read methods map data-layer entities to NoRef types through extension conversions. Write
 * methods copy an incoming NoRef into a new entity, mark it with a create, modify or delete
 * status, then hand it to a Common save method. Every public method catches exceptions, logs them,
 * and returns a fallback (null, 0 or false) instead of throwing. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Conciliacion Bancaria

        /// <summary>
        /// Returns the configuration rows for one reconciliation id as NoRef objects, or null after
        /// logging if the data call throws.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Configuracion_NoRef> ConciliacioConfiGet(int idConcil)
        {
            try
            {
                Common oData = new Common();
                // Select is deferred, so ToConciliacionConfiNoRef runs when the caller or
                // serializer enumerates the result, after this method has returned; an exception
                // from that conversion is not caught by this try.
                var confi = oData.ConciliacioConfiGet(idConcil).Select(x => x.ToConciliacionConfiNoRef());
                return confi;
            }
            catch (Exception ex)
            {
                // Every public catch in this file logs the same way: resource strings 23269 and
                // 23274 frame the exception message text and the stack trace.
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        #region CRUD Configuracion
        /// <summary>
        /// Shared body for the three configuration writes. The caller's lambda decides how the new
        /// entity is marked before the save, so one method serves create, update and delete.
        /// Returns whatever ConciliacionConfiSaveChanges returns, or -1 when any step throws.
        /// </summary>
        private int CRUDConcilichionConfi(ConciliacionBanc_Configuracion_NoRef confi, Action<ConciliacionBanc_Configuracion> accion)
        {
            var result = 0;
            try
            {
                var value = new ConciliacionBanc_Configuracion();
                // Order matters here: the entity must be filled from the NoRef before accion marks
                // it, and marked before the save reads it.
                confi.ToConciliacionConfi(value);
                accion(value);
                Common oData = new Common();
                result = oData.ConciliacionConfiSaveChanges(value);
            }
            catch (Exception ex)
            {
                // Logged through ExceptionFormatter rather than the format the public methods use;
                // the -1 set next is what callers of the public wrappers receive on failure.
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Because the helper catches its own exceptions, a failed save reaches the client as -1;
        /// the 0 below is returned only if something escapes the helper call itself.
        /// </summary>
        public int ConciliacionConfiSaveChanges_CREATE(ConciliacionBanc_Configuracion_NoRef confi)
        {
            try
            {
                return CRUDConcilichionConfi(confi, c => c.SetCreateStatus());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
        }

        /// <summary>
        /// Same flow as create, with the entity marked by SetModifyStatus; failures again surface
        /// as -1 from the helper.
        /// </summary>
        public int ConciliacionConfiSaveChanges_UPDATE(ConciliacionBanc_Configuracion_NoRef confi)
        {
            try
            {
                return CRUDConcilichionConfi(confi, c => c.SetModifyStatus());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
        }

        /// <summary>
        /// The delete path also builds a whole entity from the NoRef, and Delete is called on that
        /// new instance before it goes to the same save method.
        /// </summary>
        public int ConciliacionConfiSaveChanges_DELETE(ConciliacionBanc_Configuracion_NoRef confi)
        {
            try
            {
                return CRUDConcilichionConfi(confi, c => c.Delete());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
        }

        #endregion

        /// <summary>
        /// Passes Common's EntidadBaseUI items through unchanged, with no conversion step; null
        /// after a logged exception.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ConciliacionAgrupacionesFillsCombos()
        {
            try
            {
                Common oData = new Common();
                return oData.ConciliacionAgrupacionesFillsCombos();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }


        /// <summary>
        /// Same pass-through as the grouping list, but typed as List, so the result is already
        /// materialized inside the try when returned.
        /// </summary>
        public List<EntidadBaseUI> ConciliacionConcordanciaFillsCombos()
        {
            try
            {
                Common oData = new Common();
                return oData.ConciliacionConcordanciaFillsCombos();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        #region CRUD Agrupacion
        /// <summary>
        /// Grouping counterpart of the configuration helper, returning bool: the result of
        /// ConciliacionBancariaAgrupacionSaveChanges, or false when any step throws, so a failure
        /// and a false save result look the same to the caller.
        /// </summary>
        private bool CRUDConcilichionAgrupacion(ConciliacionBanc_Config_Agrup_NoRef concil, Action<ConciliacionBanc_Config_Agrup> accion)
        {
            var result = false;
            try
            {
                var value = new ConciliacionBanc_Config_Agrup();
                concil.ToConciliacionAgrup(value);
                accion(value);
                Common oData = new Common();
                result = oData.ConciliacionBancariaAgrupacionSaveChanges(value);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Since the helper already maps exceptions to false, this catch and those of the update
        /// and delete wrappers only log what escapes the helper call.
        /// </summary>
        public bool ConciliacionBancariaAgrupacionSaveChanges_CREATE(ConciliacionBanc_Config_Agrup_NoRef concil)
        {
            try
            {
                return CRUDConcilichionAgrupacion(concil, c => c.SetCreateStatus());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }

        public bool ConciliacionBancariaAgrupacionSaveChanges_UPDATE(ConciliacionBanc_Config_Agrup_NoRef concil)
        {
            try
            {
                return CRUDConcilichionAgrupacion(concil, c => c.SetModifyStatus());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }

        public bool ConciliacionBancariaAgrupacionSaveChanges_DELETE(ConciliacionBanc_Config_Agrup_NoRef concil)
        {
            try
            {
                return CRUDConcilichionAgrupacion(concil, c => c.Delete());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }
        #endregion


        /// <summary>
        /// Hands the reconciliation id and the IdAgrups string to Common unchanged; this layer
        /// neither parses nor validates the string.
        /// </summary>
        public bool UpdateConciliacionAgrups(int Idconcil, string IdAgrups)
        {
            try
            {
                Common oData = new Common();
                return oData.UpdateConciliacionAgrups(Idconcil, IdAgrups);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }


        #region CRUD Comodines


        public IEnumerable<ConciliacionBanc_Config_Cuentas_NoRef> ConciliacionBancComodinesGet(int idConcil)
        {
            try
            {
                Common oData = new Common();
                var confi = oData.ConciliacionBancComodinesGet(idConcil);
                // As with the configuration read, this is a deferred projection, so
                // ToConcilCuentasNoRef runs when the result is enumerated, outside this try.
                return confi.Select(x => x.ToConcilCuentasNoRef());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Forwards the reconciliation id, configuration id and Tipo flag to Common and returns its
        /// bool; false also stands for a logged exception.
        /// </summary>
        public bool ConciliacionComodinesUpdate(int Idconcil, int IdConfig, bool Tipo)
        {
            try
            {
                Common oData = new Common();
                return oData.ConciliacionComodinesUpdate(Idconcil, IdConfig, Tipo);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }

        /// <summary>
        /// Differs from the other CRUD helpers by passing IdConcil to the save alongside the
        /// entity, so the reconciliation id travels separately from the fields copied out of the
        /// NoRef.
        /// </summary>
        private int CRUDConcilichionComodines(ConciliacionBanc_Config_Cuentas_NoRef conCuen, int IdConcil, Action<ConciliacionBanc_Config_Cuentas> accion)
        {
            var result = 0;
            try
            {
                var value = new ConciliacionBanc_Config_Cuentas();
                conCuen.ToConcilCuentas(value);
                accion(value);
                Common oData = new Common();
                result = oData.ConciliacionConCuenSaveChanges(value, IdConcil);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// As with the configuration writes, a failure inside the helper comes back as -1, not as
        /// this catch's 0.
        /// </summary>
        public int ConciliacionComodinesSaveChanges_CREATE(ConciliacionBanc_Config_Cuentas_NoRef conCuen, int IdConcil)
        {
            try
            {
                return CRUDConcilichionComodines(conCuen, IdConcil, c => c.SetCreateStatus());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
        }

        public int ConciliacionComodinesSaveChanges_UPDATE(ConciliacionBanc_Config_Cuentas_NoRef conCuen, int IdConcil)
        {
            try
            {
                return CRUDConcilichionComodines(conCuen, IdConcil, c => c.SetModifyStatus());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
        }

        public int ConciliacionComodinesSaveChanges_DELETE(ConciliacionBanc_Config_Cuentas_NoRef conCuen, int IdConcil)
        {
            try
            {
                return CRUDConcilichionComodines(conCuen, IdConcil, c => c.Delete());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
        }
        #endregion


        /// <summary>
        /// Asks Common to associate accounts for one reconciliation id and returns its bool, false
        /// also after a logged exception.
        /// </summary>
        public bool ConciliacionAsociarCuentas(int Idconcil)
        {
            try
            {
                Common oData = new Common();
                return oData.ConciliacionAsociarCuentas(Idconcil);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }


        /// <summary>
        /// Both ids arrive as strings and are passed through to Common unchanged.
        /// </summary>
        public bool ConciliacionMatchDeleteAll(string IdMovExt, string IdMovCont)
        {
            try
            {
                Common oData = new Common();
                return oData.ConciliacionMatchDeleteAll(IdMovExt, IdMovCont);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }
        #endregion



        #region Correccion Impuestos


        /// <summary>
        /// Returns the balance Common computes for the end date, account range and companies given;
        /// on error it logs and returns 0, which a caller cannot tell apart from a real zero
        /// balance.
        /// </summary>
        public decimal GetSaldoCuenta( string fechaFin , string cuentaIni , string cuentaFin , string IdEmpresas , string IFRS)
        {
            try
            {
                Common oData = new Common();
                // When IsNull reports true for IFRS it becomes a null int?, otherwise ToInteger
                // converts it, so "1" becomes 1; fechaFin, the account bounds and IdEmpresas go
                // through as strings.
                return oData.GetSaldoCuenta(fechaFin ,cuentaIni, cuentaFin, IdEmpresas,   IFRS.IsNull() ? null : (int?)IFRS.ToInteger());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
            
        }
        #endregion



        #region Alertas usuario


        /// <summary>
        /// Passes the current user id to Common and returns its bool, false also after a logged
        /// exception.
        /// </summary>
        public bool UpdateAlertResolFactuPorNumeracion( int CurrentUser)
        {
            try
            {
                Common oData = new Common();
                return oData.UpdateAlertResolFactuPorNumeracion( CurrentUser);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return false;
            }
        }
        #endregion

        #region Tareas de usuarios
        /// <summary>
        /// idT is optional; when omitted or reported null by IsNull it reaches Common as a null
        /// int?, otherwise it is converted with ToInteger.
        /// </summary>
        public List<TareasUsuario_Result_NoRef> UsuariosTareasGet(int idU, string idT = null)
        {
            try
            {
                Common oData = new Common();
                // ToList runs the conversion inside the try, so a failing
                // ToUsuariosTareasResultNoRef is logged and turned into null here, unlike the
                // deferred reads above.
                return oData.UsuariosTareasGet(idU, idT.IsNull() ? null : (int?)idT.ToInteger()).Select(x => x.ToUsuariosTareasResultNoRef()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        public Usuarios_Tareas RecordatorioTareasUsuario(int idU)
        {
            try
            {
                Common oData = new Common();
                // The result is returned as the entity type, not as a NoRef copy, and null means
                // no pending reminder or an error was logged.
                return oData.RecordatorioTareasUsuario(idU);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        public List<Usuarios_Tareas_NoRef> TareasByTiposGet(string idGenerico, string tipos)
        {
            try
            {
                Common oData = new Common();
                // tipos is a pipe-separated list of integers, so "2|5" becomes {2, 5}. A
                // non-numeric or empty piece, as in "2||5" or a trailing "|", makes int.Parse
                // throw FormatException, which the catch turns into null. When IsNull reports
                // true, a null array is passed instead.
                int[] tips = tipos.IsNull() ? null : tipos.Split('|').Select(int.Parse).ToArray();
                return oData.TareasByTiposGet(idGenerico , tips).Select(x => x.ToUsuariosTareasNoRef()).ToList();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Task counterpart of the other int helpers: copy into a new Usuarios_Tareas, apply the
        /// status lambda, save with UsuariosTareasSaveChanges, and return -1 on any exception.
        /// </summary>
        private int CRUDUsuariosTareas(Usuarios_Tareas_NoRef tareas, Action<Usuarios_Tareas> accion)
        {
            int result = 0;
            try
            {
                var value = new Usuarios_Tareas();
                tareas.ToUsuariosTareas(value);
                accion(value);
                Common oData = new Common();
                result = oData.UsuariosTareasSaveChanges(value);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// A failure inside the helper reaches the client as -1; this catch's 0 covers only
        /// exceptions raised outside it.
        /// </summary>
        public int UsuariosTareasSaveChanges_CREATE(Usuarios_Tareas_NoRef tareas)
        {
            try
            {
                return CRUDUsuariosTareas(tareas, c => c.SetCreateStatus());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
        }

        /// <summary>
        /// Same as create but marked with SetModifyStatus; helper failures again arrive as -1.
        /// </summary>
        public int UsuariosTareasSaveChanges_UPDATE(Usuarios_Tareas_NoRef tareas)
        {
            try
            {
                return CRUDUsuariosTareas(tareas, c => c.SetModifyStatus());
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return 0;
            }
        } 
        #endregion
    }
}
