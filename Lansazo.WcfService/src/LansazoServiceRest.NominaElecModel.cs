/*
 * Handles the nómina part of the service class: commission configuration saves and queries, nómina
 * note saves, payroll liquidation and dispersal calls, electronic payroll header search and
 * document download, and imports of headers, accounting headers and movements. Most public methods
 * get a Common instance from ConnectionFactory.aqmk, pass it with their arguments to one static
 * helper, and convert entities to or from their _NoRef forms with the ConvertTo_ extension
 * methods. The commission and note saves instead pass a lambda that sets the entity's
 * change-tracking state through MarkObjectTracker, so create, update and delete differ only in
 * that lambda. Every public method catches any exception, logs it, and returns null, false or 0
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region _________________Nomina_Comisiones_Configuracion

        /// <summary>
        /// Returns the commission configurations converted to their _NoRef form. The Select is not
        /// materialized, so each conversion runs only when the caller enumerates the result, after
        /// this try block has returned; an exception raised by a conversion then reaches the caller
        /// instead of being logged here. A null from atzl does fail inside the try, because Select
        /// throws ArgumentNullException on a null source, and the method returns null.
        /// </summary>
        public IEnumerable<Nomina_Comisiones_Configuracion_NoRef> NominaConfiguracionComisionesGet()
        {
            try 
            { 
                IEnumerable<Nomina_Comisiones_Configuracion> cc = global::StaticHolder091.atzl(global::ConnectionFactory.aqmk(true));
                return cc.Select(ds => ds.ConvertTo_Nomina_Comisiones_Configuracion_NoRef());
            }
            catch (Exception ex)
            {
                // The log entry combines two resource strings with the message of the innermost
                // exception and the stack trace of the outer one. Every public method in this file
                // logs in this same way.
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        /// <summary>
        /// Passes IdComi straight to atzn and returns its answer. A caught exception also yields
        /// false, so a false result does not prove the check ran.
        /// </summary>
        public bool NominaConfiguracionComisionesDuplicada(int IdComi)
        {
            try
            {
                return global::StaticHolder092.atzn(global::ConnectionFactory.aqmk(true), IdComi);
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }

        /// <summary>
        /// Builds a fresh Nomina_Comisiones_Configuracion, hands the incoming comi and the fresh
        /// object to nhp.axgv, then the caller's action and that object to nhq.axgx, and finally
        /// saves it through atzp. Only the new object, never comi itself, is given to atzp.
        /// </summary>
        private EntidadBaseUI ProcessNominaComision(Nomina_Comisiones_Configuracion comi, Action<Nomina_Comisiones_Configuracion> action)
        {
            EntidadBaseUI LOCXCO;
            try
            {
                Nomina_Comisiones_Configuracion cc = new Nomina_Comisiones_Configuracion();
                global::nhp.axgv(comi, cc);
                global::nhq.axgx(action, cc);
                // atzp receives cc only after both axgv and axgx have run on it, so moving this
                // call earlier would save the object before the action is applied.
                LOCXCO = global::StaticHolder093.atzp(global::ConnectionFactory.aqmk(true), cc);
            }                
            catch (Exception ex) {
                // Unlike the public methods, this helper logs through ExceptionFormatter.Format
                // and reports failure as a null EntidadBaseUI.
                global::ErrorLogger.Log(global::ExceptionFormatter.Format(ex));
                LOCXCO = null; 
            }
            return LOCXCO;
        }

        /// <summary>
        /// Creates a commission configuration by passing this service, comi and a lambda that marks
        /// the entity as added to nhr.axgz. The UPDATE and DELETE variants below are identical
        /// except for the tracking state their lambda sets, so a change to the save path has to be
        /// made in all three.
        /// </summary>
        public EntidadBaseUI NominaConfiguracionComisionesSaveChanges_CREATE(Nomina_Comisiones_Configuracion comi)
        {
            try
            {                
                // Only the lambda is passed here; whether it runs and on which object e is up to
                // axgz.
                return global::nhr.axgz(this, comi, e => {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(e);                    
                });
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        /// <summary>
        /// Same save path as CREATE, with the entity marked as modified; any exception becomes a
        /// logged null.
        /// </summary>
        public EntidadBaseUI NominaConfiguracionComisionesSaveChanges_UPDATE(Nomina_Comisiones_Configuracion comi)
        {
            try
            {
                return global::nhr.axgz(this, comi, e => {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(e);
                });
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        /// <summary>
        /// Same save path with the entity marked as deleted; the returned EntidadBaseUI comes from
        /// that axgz call, or is null after a logged failure.
        /// </summary>
        public EntidadBaseUI NominaConfiguracionComisionesSaveChanges_DELETE(Nomina_Comisiones_Configuracion comi)
        {
            try
            {
                return global::nhr.axgz(this, comi, e => {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(e);                    
                });
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        /// <summary>
        /// Returns atzr's integer. A caught exception returns 0, so a 0 result alone cannot tell an
        /// empty answer from a failure.
        /// </summary>
        public int NominaConfiguracionComisionesMaxima()
        {
            try
            {
                return global::StaticHolder094.atzr(global::ConnectionFactory.aqmk(true));                
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return 0;
            }
        }

        /// <summary>
        /// Sends the commission id and the IdClientes string unchanged to atzt; the string is
        /// neither split nor checked here.
        /// </summary>
        public bool NominaConfiguracionComisionesEmpleadosUpdate(int IdNomComision, string IdClientes)
        {
            try
            {
                return global::StaticHolder095.atzt(global::ConnectionFactory.aqmk(true), IdNomComision, IdClientes);                
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }

        /// <summary>
        /// Unlike the Get method above, this returns atzv's sequence as it is, with no conversion
        /// and no ToList, so its contents and timing depend on atzv.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaConfiguracionComisionesEmpleadosSelect(int IdNomComision)
        {
            try
            {
                return global::StaticHolder096.atzv(global::ConnectionFactory.aqmk(true), IdNomComision);
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        /// <summary>
        /// Passes idcomi to atzx and returns its result, or false after logging a caught exception.
        /// </summary>
        public bool NominaConfiguracionComisionesDeleteAll(int idcomi)
        {
            try
            {
                return global::StaticHolder097.atzx(global::ConnectionFactory.aqmk(true), idcomi);
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }

        /// <summary>
        /// Forwards the header id, the company id and the employee and movement identifiers to atzz
        /// unchanged; the two identifiers arrive as strings and are not parsed here.
        /// </summary>
        public bool LiquidarNominaHijos(int idEncab, int IdEmpresa, string idEmpleado, string idNomMov)
        {
            try
            {
                return global::StaticHolder098.atzz(global::ConnectionFactory.aqmk(true), idEncab, IdEmpresa, idEmpleado, idNomMov);
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }

        /// <summary>
        /// Forwards idEncab and idNomMov to auab and returns its boolean result, or false after
        /// logging a failure.
        /// </summary>
        public bool DispersarNomina(int idEncab, string idNomMov)
        {
            try
            {
                return global::StaticHolder099.auab(global::ConnectionFactory.aqmk(true), idEncab,idNomMov);
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }

        #endregion
        #region _________________Nomina_Notas

        /// <summary>
        /// Notes counterpart of ProcessNominaComision: copies NomNot into a fresh Nomina_Notas with
        /// nht.axhd, applies the action through nhu.axhf, and saves that object with auad. Here a
        /// caught exception gives false instead of null.
        /// </summary>
        private bool ProcessNominaNota(Nomina_Notas NomNot, Action<Nomina_Notas> action)
        {
            bool LOCXCO;
            try
            {
                Nomina_Notas cc = new Nomina_Notas();
                global::nht.axhd(NomNot, cc);
                global::nhu.axhf(action, cc);
                LOCXCO = global::StaticHolder100.auad(global::ConnectionFactory.aqmk(true), cc);
            }
            catch (Exception ex) {
                global::ErrorLogger.Log(global::ExceptionFormatter.Format(ex));
                LOCXCO = false; 
            }
            return LOCXCO;
        }

        /// <summary>
        /// Creates a note through nhv.axhh with a lambda that marks it as added; the result is a
        /// bool, unlike the commission saves, which return EntidadBaseUI.
        /// </summary>
        public bool NominaNotasSaveChanges_CREATE(Nomina_Notas NomNot)
        {
            try
            {
                return global::nhv.axhh(this, NomNot, e => {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(e);                    
                });
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }

        /// <summary>
        /// Update variant of the notes save, marking the entity as modified.
        /// </summary>
        public bool NominaNotasSaveChanges_UPDATE(Nomina_Notas NomNot)
        {
            try
            {
                return global::nhv.axhh(this, NomNot, e => {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(e);
                });
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }

        /// <summary>
        /// Delete variant of the notes save, marking the entity as deleted.
        /// </summary>
        public bool NominaNotasSaveChanges_DELETE(Nomina_Notas NomNot)
        {
            try
            {
                return global::nhv.axhh(this, NomNot, e => {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(e);                    
                });
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }

        #endregion

        #region _________________Cosas de nomina electronica

        /// <summary>
        /// Searches electronic payroll headers. Both date strings go through avwx before the query,
        /// so a string avwx cannot handle throws inside the try and the method returns null. ToList
        /// forces every conversion to run here, so conversion errors are logged too instead of
        /// reaching the caller.
        /// </summary>
        public IEnumerable<VNomina_NE_Encabezados_NoRef> EncabezadosNominaElectronicaFind(bool todos, string empresa, string numDocumento, string fechaini, string fechafin)
        {
            try
            {
                // One Common instance is obtained here and used for the query below.
                Common bl = global::ConnectionFactory.aqmk(true);
                DateTime dtini, dtfin;
                dtini = global::SingletonHolder1793.avwx(this, fechaini);
                dtfin = global::SingletonHolder1793.avwx(this, fechafin);
                IEnumerable<VNomina_NE_Encabezados> enc = global::StaticHolder101.auaf(bl, todos, empresa, numDocumento, dtini, dtfin);
                return enc.Select(ds => ds.ConvertTo_VNomina_NE_Encabezados_NoCount_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        /// <summary>
        /// Passes false to aqmk, the only call in this file that does; the RespuestaDocumentos from
        /// auah is returned unchanged.
        /// </summary>
        public RespuestaDocumentos DescargarNomina(int idDetalle)
        {
            try
            {
                RespuestaDocumentos r = global::StaticHolder102.auah(global::ConnectionFactory.aqmk(false), idDetalle);
                return r;
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        public DateTime? SelectEncabezadoFecha(int IdEmpresa, int IdDoc, int NumDoc, string Prefijo, DateTime FechaNew)
        {
            // dtnull is the value returned after a logged failure, so a null result can come
            // either from auaj or from an exception.
            DateTime? dtnull = null;
            try
            {
                return global::StaticHolder103.auaj(global::ConnectionFactory.aqmk(true), IdEmpresa, IdDoc, NumDoc, Prefijo, FechaNew);
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return dtnull;
            }
        }


        /// <summary>
        /// Converts the incoming _NoRef headers to Encabezados, imports them with aual, and
        /// converts the returned list back. The same ConvertTo_Encabezados_NoRef name handles both
        /// directions, chosen by the type it is called on. A null liEnc makes Select throw inside
        /// the try, so the method returns null.
        /// </summary>
        public List<Encabezados_NoRef> ImportarEncabezados(List<Encabezados_NoRef> liEnc, string arreglo)
        {
            try
            {
                List<Encabezados_NoRef> L_Enc = liEnc;
                List<Encabezados> String_Enc = L_Enc.Select(ds => ds.ConvertTo_Encabezados_NoRef()).ToList();
                // arreglo is passed by ref to aual, but this method received it by value, so
                // anything aual writes into it stays local and the caller's string is unchanged.
                List<Encabezados> list_Enc = global::StaticHolder104.aual(global::ConnectionFactory.aqmk(true), String_Enc, ref arreglo);

                return list_Enc.Select(ds => ds.ConvertTo_Encabezados_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        /// <summary>
        /// Copies encImp into a new Encabezados with awnh and marks it as added after that copy, so
        /// auan receives an entity in the added state. A false result also stands for a logged
        /// exception.
        /// </summary>
        public bool EncabezadoImport_ValidateFactElec(Encabezados_NoRef encImp)
        {
            try
            {
                Encabezados enc = new Encabezados();
                global::SingletonHolder3922.awnh(encImp, enc);
                enc.MarkAsAdded();
                return global::StaticHolder105.auan(global::ConnectionFactory.aqmk(true), enc);
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return false;
            }
        }
        /// <summary>
        /// Same convert, import and convert-back sequence as ImportarEncabezados, for accounting
        /// headers through auap; whatever auap writes into arreglo again does not reach the caller.
        /// </summary>
        public List<Encabezados_Cont_NoRef> ImportarEncabezadosContables(List<Encabezados_Cont_NoRef> liEncCont, string arreglo)
        {
            try
            {
                List<Encabezados_Cont_NoRef> L_EncCont = liEncCont;
                List<Encabezados_Cont> String_EncCont = L_EncCont.Select(ds => ds.ConvertTo_Encabezados_Cont_NoRef()).ToList();
                List<Encabezados_Cont> list_EncCont = global::StaticHolder106.auap(global::ConnectionFactory.aqmk(true), String_EncCont, ref arreglo);

                return list_EncCont.Select(ds => ds.ConvertTo_Encabezados_Cont_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        /// <summary>
        /// Same sequence for header movements through auar; a null input list or a failure in auar
        /// is logged and returns null.
        /// </summary>
        public List<Encabezados_Mov_NoRef> ImportarEncabezadosMovimientos(List<Encabezados_Mov_NoRef> liEncMov, string arreglo)
        {
            try
            {
                List<Encabezados_Mov_NoRef> L_EncMov = liEncMov;
                List<Encabezados_Mov> String_EncMov = L_EncMov.Select(ds => ds.ConvertTo_Encabezados_Mov_NoRef()).ToList();
                List<Encabezados_Mov> list_EncMov = global::StaticHolder107.auar(global::ConnectionFactory.aqmk(true), String_EncMov, ref arreglo);

                return list_EncMov.Select(ds => ds.ConvertTo_Encabezados_Mov_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
                return null;
            }
        }

        #endregion
    }
}
