/*
 * Exposes one service operation per report, lookup or save, each forwarding its arguments to
 * another class and returning that result to the WCF client. Most operations create a fresh Common
 * per call, so no state is shared between requests at this layer. MediosVersionesFillCombos and
 * MediosNumColFillCombos instead create a connection from ConnectionFactory and pass it to a
 * static loader. The GetMediosXML* builders take the List<GetMediosMagneticos_Result> that
 * GetMediosMagneticos returns, so a client calls GetMediosMagneticos first and sends its rows
 * back. Every failure is written to LansazoLog with text from the resource table.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using Lansazo.DataAccess;
    using Lansazo.General;
    using Lansazo.WcfService.Resource;
    using System.Data.Entity;

    public partial class LansazoService : ILansazoService
    {
        /// <summary>
        /// Every public method in this class follows one shape. It delegates to the Common method
        /// of the same name, and on any exception logs and returns a neutral value instead of
        /// throwing. Errors therefore never
        /// reach the WCF caller as faults: null means failed for reference results, 0 for int,
        /// false for bool, DateTime.MinValue for dates.
        /// </summary>
        public List<GetConsecutivosFaltantes_Result> GetConsecutivosFaltantes(string fechaIni, string fechaFin, string idEmpresas)
        {
            // The Common instance is created inside the try, so a failure while constructing it is
            // caught and logged the same way as a failure in the query itself.
            try
            {
                // Each call builds a new Common, so nothing computed for one request is reused by
                // the next one.
                return new Common().GetConsecutivosFaltantes(fechaIni, fechaFin, idEmpresas);
            }
            catch (Exception ex)
            {
                // The log line is two resource strings looked up by key, with the exception's
                // message between them and its stack trace at the end. Only the outermost
                // exception's message and trace go into this text. The catch block has no handler
                // of its own, so an error raised while building or writing this entry leaves the
                // method.
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                // The exception detail stays in the log; the client learns of the failure only
                // through this return value.
                return null;
            }
        }

        /// <summary>
        /// The date and id-list filters arrive as strings and are passed on without parsing or a
        /// format check here. A malformed date only surfaces inside Common, turns into an exception
        /// and ends as null.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.GetEstadoResultadosPorCentroCosto_Result> GetEstadoResultadosPorCentroCosto(string fechaIni, string fechaFin, bool detallar, string empresas,
            string docsExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS)
        {
            try
            {
                // Only exceptions raised before this return are caught. The declared result is
                // IEnumerable, so if Common hands back a sequence that is evaluated later, for
                // instance when WCF serializes the reply, errors from that evaluation happen
                // outside this handler.
                return new Common().GetEstadoResultadosPorCentroCosto(fechaIni, fechaFin, detallar, empresas, docsExc, IdCentroCosto, esNotGAAP, esIFRS);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Takes only fechaFin, with no start date, unlike the results and trial-balance calls
        /// beside it. The nullable filters IdCentroCosto, esNotGAAP and esIFRS are forwarded
        /// unchanged, so Common decides what null means for each of them.
        /// </summary>
        public List<Lansazo.DataAccess.GetBalanceGeneralPorCentroCosto_Result> GetBalanceGeneralPorCentroCosto(string fechaFin, bool detallar, string empresas,
            string docsExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS)
        {
            try
            {
                return new Common().GetBalanceGeneralPorCentroCosto(fechaFin, detallar, empresas, docsExc, IdCentroCosto, esNotGAAP, esIFRS);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Eleven arguments are forwarded by position in declaration order. Neighbouring parameters
        /// share types: fechaIni, fechaFin, cuentaIni and cuentaFin are all strings. Swapping two
        /// of them while editing would still compile, so the call below must keep the same order.
        /// </summary>
        public List<Lansazo.DataAccess.GetBalancePruebaPorCentroCosto_Result> GetBalancePruebaPorCentroCosto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin,
            bool Detallar, string IdEmpresas, string IdDocExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, int? idCliente)
        {
            try
            {
                return new Common().GetBalancePruebaPorCentroCosto(fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, IdCentroCosto, esNotGAAP, esIFRS, idCliente);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The header id is not checked here. Whatever Common returns for an id that matches
        /// nothing is passed back unchanged.
        /// </summary>
        public List<ContabilizarDoc_Validar_Result> GetContabValidar(int IdEncab)
        {
            try
            {
                return new Common().GetContabValidar(IdEncab);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// IdEncabs is a single string, not an array. Any set of ids it holds reaches Common in
        /// whatever text form the caller built, and esOverride is forwarded without interpretation.
        /// </summary>
        public List<GenerarCrucesCont_Result> GenerarCruceCont(string IdEncabs, bool esOverride)
        {
            try
            {
                return new Common().GenerarCruceCont(IdEncabs, esOverride);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Unlike its neighbours, this method returns once after the try/catch. The fallback value
        /// is assigned before the call, so the catch branch has nothing to return.
        /// </summary>
        public DateTime GetFechaNow()
        {
            // new DateTime() is the default value 0001-01-01 00:00:00, equal to DateTime.MinValue.
            // It stays in resultado if Common throws, so callers should read that exact value as a
            // failed call.
            DateTime resultado = new DateTime();
            try
            {
                // The assignment only happens if Common returns normally; a throw skips it and
                // leaves the default in place.
                resultado = new Common().GetFechaNow();
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
            }
            return resultado;
        }

        /// <summary>
        /// Uses the same string and flag filters as GetBalancePruebaPorCentroCosto, with IdTercero
        /// and esAgrupIFRS in place of idCliente. There are twelve positional arguments and several
        /// share a type, so their order must match when this signature changes.
        /// </summary>
        public List<GetPresupuesto_Result> GetPresupuesto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin,
            bool Detallar, string IdEmpresas, string IdDocExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, int? IdTercero, bool? esAgrupIFRS)
        {
            try
            {
                return new Common().GetPresupuesto(fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, IdCentroCosto, esNotGAAP, esIFRS, IdTercero, esAgrupIFRS);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// VEnc, esFactura and IdDocElect are passed straight through; no serialization takes place
        /// in this layer, only the returned string is relayed.
        /// </summary>
        public string SerializeJson(VEncabezados VEnc, bool esFactura, string IdDocElect)
        {
            try
            {
                return new Common().SerializeJson(VEnc, esFactura, IdDocElect);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// ids may arrive null or empty. Neither case is checked here, and the array reference goes
        /// to Common as received.
        /// </summary>
        public IEnumerable<MediosMag_Agrupaciones> MediosMag_AgrupacionesGet(int[] ids)
        {
            try
            {
                return new Common().MediosMag_AgrupacionesGet(ids);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        public IEnumerable<MediosMag_Agrupaciones> MediosMag_AgrupacionesFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().MediosMag_AgrupacionesFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }

        }
        /// <summary>
        /// The whole entity sent by the client is forwarded. The EntidadBaseUI returned is whatever
        /// Common reports for the save.
        /// </summary>
        public EntidadBaseUI MediosMag_AgrupacionesSaveChanges(MediosMag_Agrupaciones MMAgrup)
        {
            try
            {
                return new Common().MediosMag_AgrupacionesSaveChanges(MMAgrup);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// A failed call yields 0, a value a successful call can also return, so the result alone
        /// cannot tell the two apart. A caller that adds 1 to get a next number would get 1 either
        /// way.
        /// </summary>
        public int MediosMag_AgrupacionesMaxima()
        {
            try
            {
                return new Common().MediosMag_AgrupacionesMaxima();
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// A failure yields false, which reads the same as a successful check that answered false.
        /// </summary>
        public bool MediosMag_AgrupacionesDuplicada( int IdAgrup )
        {
            try
            {
                return new Common().MediosMag_AgrupacionesDuplicada(IdAgrup);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Formato is a string filter here, while the combo loaders further down identify a format
        /// by an int id.
        /// </summary>
        public IEnumerable<MediosMag_Conceptos> MediosMagConceptosFind(bool todos, string CodConcepto, string NomConcepto, string Formato)
        {
            try
            {
                return new Common().MediosMagConceptosFind(todos, CodConcepto, NomConcepto, Formato);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        public IEnumerable<MediosMag_Convenciones> MediosMag_ConvencionesFind(bool todos, int idconvencion, int tipo)
        {
            try
            {
                return new Common().MediosMag_ConvencionesFind(todos, idconvencion, tipo);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// This operation does not use Common. It creates a connection per call from
        /// ConnectionFactory and hands it to a static loader, and keeps no reference to that
        /// connection afterwards. Its VersionesMediosUI items are the kind of value GetMediosXML
        /// takes as its Version argument.
        /// </summary>
        public IEnumerable<VersionesMediosUI> MediosVersionesFillCombos()
        {
            try
            {
                // The connection is created inside the try, so a failure to create it is logged
                // and returned as null like any query error.
                return MediosVersionesComboQuery.MediosVersionesFillCombosImpl(ConnectionFactory.Create(false));
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// The client-built entity is forwarded whole; any validation happens in Common.
        /// </summary>
        public EntidadBaseUI MediosMag_CuentasFormatoSaveChanges(MediosMag_CuentasFormato medCuen)
        {
            try
            {
                return new Common().MediosMag_CuentasFormatoSaveChanges(medCuen);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Returns the same VersionesMediosUI shape as the version combo, filtered here by a single
        /// format id.
        /// </summary>
        public IEnumerable<VersionesMediosUI> MediosConceptosFillCombos(int idFormato)
        {
            try
            {
                return new Common().MediosConceptosFillCombos(idFormato);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// This is the id-list variant of MediosConceptosFillCombos. The array is not checked for
        /// null or emptiness before it is passed on.
        /// </summary>
        public IEnumerable<VersionesMediosUI> MediosConceptosFillCombosById(int[] idConceptos)
        {
            try
            {
                return new Common().MediosConceptosFillCombosById(idConceptos);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        public IEnumerable<MediosMag_CuentasFormato> MediosMag_CuentasFormatosFind(bool todos, int IdVersion)
        {
            try
            {
                return new Common().MediosMag_CuentasFormatosFind(todos, IdVersion);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Same parameter shape as the accounts-per-format lookup above; only the returned entity
        /// type differs.
        /// </summary>
        public IEnumerable<MediosMag_Cuentas_Especiales> MediosMag_CuentasEspecialesFind(bool todos, int IdVersion)
        {
            try
            {
                return new Common().MediosMag_CuentasEspecialesFind(todos, IdVersion);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }

        }
        /// <summary>
        /// Mirrors MediosMag_CuentasFormatoSaveChanges for the special-accounts entity.
        /// </summary>
        public EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges(MediosMag_Cuentas_Especiales cuenEsp)
        {
            try
            {
                return new Common().MediosMag_CuentasEspecialesSaveChanges(cuenEsp);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Takes no parameters; any filtering of the format list is done inside Common.
        /// </summary>
        public IEnumerable<VersionesMediosUI> MediosFormatosFillCombos()
        {
            try
            {
                return new Common().MediosFormatosFillCombos();
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// idCuenta is forwarded as is; the result is a sequence even though a single id is given.
        /// </summary>
        public IEnumerable<VMediosMag_Cuent> VMediosMagnet_CuentasGet(int idCuenta)
        {
            try
            {
                return new Common().VMediosMagnet_CuentasGet(idCuenta);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }


        /// <summary>
        /// Produces the rows that every GetMediosXML* method below consumes. The rows make a round
        /// trip through the client between the two calls. tercero is nullable and IdCliEx is a
        /// string, and both are forwarded unchanged.
        /// </summary>
        public List<GetMediosMagneticos_Result> GetMediosMagneticos(int IdVersion, string fechaIni, string fechaFin, string empresas, string docsExc, int? tercero, string IdCliEx, bool detallar)
        {
            try
            {
                return new Common().GetMediosMagneticos(IdVersion, fechaIni, fechaFin, empresas, docsExc, tercero, IdCliEx, detallar);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                // If the client passes this null on to an XML builder, it reaches Common as is.
                // Any exception that causes there also ends as null from that builder.
                return null;
            }
        }

        /// <summary>
        /// Here the dates arrive as DateTime, unlike the string dates of GetMediosMagneticos, so
        /// WCF converts them before this method runs. year is a string and concept an int, and both
        /// are forwarded with the rows and the chosen version.
        /// </summary>
        public Dictionary<string, string> GetMediosXML(List<GetMediosMagneticos_Result> res, VersionesMediosUI Version, DateTime fechaIni, DateTime fechaFin, DateTime fechaEnv, string year, int concept)
        {
            try
            {
                return new Common().GetMediosXML(res, Version, fechaIni, fechaFin, fechaEnv, year, concept);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }

        }
        /// <summary>
        /// Each version-specific builder returns a type from its own namespace, so choosing the
        /// method chooses the document type. Nothing here picks a builder from a version value; the
        /// client must call the one it needs.
        /// </summary>
        public Lansazo.DataAccess.z1001V8.mas GetMediosXML1001V8(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1001V8(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Takes the same row list as the V8 builder; only the returned document type differs.
        /// </summary>
        public Lansazo.DataAccess.z1001V9.mas GetMediosXML1001V9(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1001V9(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// The result type comes from a namespace named Formato1001V10 rather than the z-prefixed
        /// ones used for V8 and V9.
        /// </summary>
        public Lansazo.DataAccess.Formato1001V10.mas GetMediosXML1001V10(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1001V10(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// The only input is the row list, with no dates or version as GetMediosXML has. Anything
        /// else the document holds has to come from Common or from the rows themselves.
        /// </summary>
        public Lansazo.DataAccess.z1003.MediosXml1003Document GetMediosXML1003(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1003(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// One of three 1004 builders (base, V7, V8), each tied to its own document type.
        /// </summary>
        public Lansazo.DataAccess.Formato1004.MediosXml1004Document GetMediosXML1004(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1004(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Same input as GetMediosXML1004. Which variant gets called is the client's choice, since
        /// nothing here switches between them.
        /// </summary>
        public Lansazo.DataAccess.Formato1004V7.MediosXml1004V7Document GetMediosXML1004V7(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1004V7(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// This is the V8 variant of the 1004 builders, again keyed only by the method the client
        /// calls.
        /// </summary>
        public Lansazo.DataAccess.Formato1004V8.MediosXml1004V8Document GetMediosXML1004V8(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1004V8(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Base 1005 builder; the V8 variant below takes the same list and returns a different
        /// document type.
        /// </summary>
        public Lansazo.DataAccess.z1005.MediosXml1005Document GetMediosXML1005(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1005(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Crea XML para medio magnético 1005, versión 8.
        /// </summary>
        public Lansazo.DataAccess.z1005V8.MediosXml1005V8Document GetMediosXML1005V8(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1005V8(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Base 1006 builder; its V8 counterpart follows the same pass-through.
        /// </summary>
        public Lansazo.DataAccess.z1006.MediosXml1006Document GetMediosXML1006(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1006(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Crea XML para medio magnético 1006, versión 8.
        /// </summary>
        public Lansazo.DataAccess.z1006V8.MediosXml1006V8Document GetMediosXML1006V8(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1006V8(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Base 1007 builder; the V9 variant below returns a type from a Formato-prefixed
        /// namespace.
        /// </summary>
        public Lansazo.DataAccess.z1007.MediosXml1007Document GetMediosXML1007(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1007(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Uses the same row list as GetMediosXML1007; only the document type changes.
        /// </summary>
        public Lansazo.DataAccess.Formato1007V9.MediosXml1007V9Document GetMediosXML1007V9(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1007V9(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Single-version builder; the rows are forwarded without any filtering in this layer.
        /// </summary>
        public Lansazo.DataAccess.z1008.MediosXml1008Document GetMediosXML1008(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1008(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Forwards the full row list; any selection of rows for this document happens in Common.
        /// </summary>
        public Lansazo.DataAccess.z1009.MediosXml1009Document GetMediosXML1009(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1009(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Same pass-through as the other builders; a null row list is not rejected here.
        /// </summary>
        public Lansazo.DataAccess.z1010.MediosXml1010Document GetMediosXML1010(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1010(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Its result type comes from a Formato-prefixed namespace, like the 1004 and 1001V10
        /// builders.
        /// </summary>
        public Lansazo.DataAccess.Formato1011.MediosXml1011Document GetMediosXML1011(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1011(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }

        }
        /// <summary>
        /// This is the last of the XML builders and has the same single-argument shape.
        /// </summary>
        public Lansazo.DataAccess.z1012.MediosXml1012Document GetMediosXML1012(List<GetMediosMagneticos_Result> res)
        {
            try
            {
                return new Common().GetMediosXML1012(res);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Like MediosVersionesFillCombos, this bypasses Common: it creates one connection per call
        /// and passes it with IdFormato to a static loader. It returns EntidadBaseUI items rather
        /// than VersionesMediosUI.
        /// </summary>
        public IEnumerable<EntidadBaseUI> MediosNumColFillCombos(int IdFormato)
        {
            try
            {
                return MediosColumnComboLoader.MediosNumColFillCombosImpl(ConnectionFactory.Create(false), IdFormato);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// The client-built entity is forwarded unchanged; the returned EntidadBaseUI carries
        /// Common's outcome.
        /// </summary>
        public EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges(MediosMag_IncluirMovContables movCont)
        {
            try
            {
                return new Common().MediosMag_IncluirMovContablesSaveChanges(movCont);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Reads the entries saved by the method above, scoped by version id.
        /// </summary>
        public IEnumerable<MediosMag_IncluirMovContables> MediosMag_IncluirMovContablesGet(int idVers)
        {
            try
            {
                return new Common().MediosMag_IncluirMovContablesGet(idVers);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }

        }
        /// <summary>
        /// Takes no parameters and returns EntidadBaseUI items, like MediosNumColFillCombos, but
        /// goes through Common.
        /// </summary>
        public IEnumerable<EntidadBaseUI> MediosAgrupacionesFillCombos()
        {
            try
            {
                return new Common().MediosAgrupacionesFillCombos();
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Forwards the concept-grouping entity whole. A failed save and a null result from Common
        /// both reach the client as null.
        /// </summary>
        public EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges(MediosMag_ConceptosAgrupacion medConpAgrup)
        {
            try
            {
                return new Common().MediosMag_ConceptosAgrupSaveChanges(medConpAgrup);
            }
            catch (Exception ex)
            {
                LansazoLog.EscribirError(Resource.ResourceLoader.GetString2( "V5T1") + ex.Message + Resource.ResourceLoader.GetString2( "V5T2") + ex.StackTrace);
                return null;
            }
        }
    }
}
