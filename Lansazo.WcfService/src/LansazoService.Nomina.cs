/*
 * Exposes payroll operations of LansazoService as thin wrappers over Common. Each method creates
 * its own new Common instance, and the class keeps no field, so calls share no state here and may
 * come in any order. Any required sequence is left to the caller, for example checking
 * NominaCentrosCostosDuplicada before NominaCentrosCostosSaveChanges. Results go back to the
 * client as Common produced them, with one exception: NominaItemsProgramadosSaveChanges converts
 * Common's ModificacionUI_V2 result to EntidadBaseUI, while its _V2 sibling returns it
 * unconverted.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{ 
    public partial class LansazoService
    {
        /// <summary>
        /// Returns Common's bool unchanged. ParteSup and parteInf are two separate decimal amounts,
        /// passed in the order received. idPlantilla is nullable, so a null reaches Common as null
        /// rather than as 0.
        /// </summary>
        public bool NominaGenerarARP(int idContrato, decimal ParteSup, decimal parteInf, int? idPlantilla)
        {
            try
            {
                // Every endpoint in this class forwards its own arguments to Common.
                return new Common().NominaGenerarARP(idContrato, ParteSup, parteInf, idPlantilla);
            }
            catch (Exception ex)
            {
                // Every endpoint in this class follows the same pattern. It passes the exception's
                // HResult, message, operation name and full text to CreateLansazoException, then
                // returns a default value (false, 0 or null). The endpoint returns normally on
                // every exception, so the client gets that default rather than a WCF fault.
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaGenerarARP", ex.ToString());
                // A false from here looks the same as a false that Common returned on success, so
                // the return value alone does not show that an exception occurred.
                return false;
            }
        }

        /// <summary>
        /// IdEncab and tipoAporte go to Common unchanged. Which tipoAporte values are accepted is
        /// decided there, not here.
        /// </summary>
        public IEnumerable<VAportesNomina> AportesNominaGet(int IdEncab, int tipoAporte)
        {
            try
            {
                // Common may return a lazily evaluated sequence. In that case its query runs when
                // WCF serializes the reply, after this method has already returned. An exception
                // thrown then is outside this try block and does not become a null result.
                return new Common().AportesNominaGet(IdEncab, tipoAporte);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "AportesNominaGet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The list of item ids is forwarded as given, so a null or empty list reaches Common
        /// unchanged.
        /// </summary>
        public List<NominaItemsUI> NominaItemsFillCombosById(List<int> idItems)
        {
            try
            {
                return new Common().NominaItemsFillCombosById(idItems);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaItemsFillCombosById", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// What opc selects is decided by Common. This method only relays the resulting list, or
        /// null after an exception.
        /// </summary>
        public List<Comisiones_Configuracion> ComisionesGet(int opc)
        {
            try
            {
                return new Common().ComisionesGet(opc);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "ComisionesGet", ex.ToString());
                return null;
            }
        }

        public int ComisionesConfigSaveChanges(Comisiones_Configuracion comi)
        {
            try
            {
                // The int returned is whatever Common.ComisionesConfigSaveChanges produces. This
                // endpoint does not interpret it.
                return new Common().ComisionesConfigSaveChanges(comi);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "ComisionesConfigSaveChanges", ex.ToString());
                // The fallback value 0 can't be told apart from a 0 that Common returned itself.
                return 0;
            }
        }

        /// <summary>
        /// Counterpart of ComisionesConfigSaveChanges for Comisiones_ConfiguracionDet objects. The
        /// int result is returned unchanged, and is 0 after an exception.
        /// </summary>
        public int ComisionesConfigDetSaveChanges(Comisiones_ConfiguracionDet comi)
        {
            try
            {
                return new Common().ComisionesConfigDetSaveChanges(comi);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "ComisionesConfigDetSaveChanges", ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// The contract id array is forwarded as given. Behavior for a null or empty array depends
        /// on Common.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaContratosFillsCombos(int[] IdContratos)
        {
            try
            {
                return new Common().NominaContratosFillsCombos(IdContratos);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaContratosFillsCombos", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes no filter argument, unlike NominaContratosFillsCombos and
        /// NominaContratosFillsCombosById. The result is whatever Common yields for the unfiltered
        /// call.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaContratosFillsCombosTotal()
        {
            try
            {
                return new Common().NominaContratosFillsCombosTotal();
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaContratosFillsCombosTotal", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes a single IdCliente value rather than an array. Any filtering by it is done inside
        /// Common.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaContratosFillsCombosById(int IdCliente)
        {
            try
            {
                return new Common().NominaContratosFillsCombosById(IdCliente);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaContratosFillsCombosById", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the int list Common builds from idEncab. An exception yields null rather than an
        /// empty list, so callers that iterate the result must check for null first.
        /// </summary>
        public List<int> PrestacionesLiqByCli(int idEncab)
        {
            try
            {
                return new Common().PrestacionesLiqByCli(idEncab);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "PrestacionesLiqByCli", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// idCliente is a string here, while NominaVacacionesGet takes it as an int. The value is
        /// passed through without conversion, so its format must match what Common expects.
        /// </summary>
        public bool NominaPrestacionesDeleteAll(int idEncab, string idCliente)
        {
            try
            {
                return new Common().NominaPrestacionesDeleteAll(idEncab, idCliente);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaPrestacionesDeleteAll", ex.ToString());
                // false is also the fallback after an exception, so a false result does not show
                // whether the delete ran.
                return false;
            }
        }

        /// <summary>
        /// Both ids go to Common as ints, in the order idEncab, then idCliente.
        /// </summary>
        public List<GetVacaciones_Result> NominaVacacionesGet(int idEncab, int idCliente)
        {
            try
            {
                return new Common().NominaVacacionesGet(idEncab, idCliente);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaVacacionesGet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// ids is forwarded as given; a null or empty array reaches Common unchanged.
        /// </summary>
        public IEnumerable<VNominaContratos> VNominaContratosGet(int[] ids)
        {
            try
            {
                return new Common().VNominaContratosGet(ids);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "VNominaContratosGet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The dates arrive as strings and IdItems as a single string. None of them is parsed or
        /// checked here, so their formats are whatever Common accepts. IdEmpresa and IdEmpleado are
        /// nullable and pass null through.
        /// </summary>
        public List<GetLiquidarPrestaciones_Result> GetLiquidacionPrestaciones(string fechaIni, string fechaFin, int? IdEmpresa, string IdItems, int? IdEmpleado)
        {
            try
            {
                return new Common().GetLiquidacionPrestaciones(fechaIni, fechaFin, IdEmpresa, IdItems, IdEmpleado);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetLiquidacionPrestaciones", ex.ToString());
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> TiposCotizanteFillsCombos()
        {
            try
            {
                return new Common().TiposCotizanteFillsCombos();
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "TiposCotizanteFillsCombos", ex.ToString());
                return null;
            }
        }

        public IEnumerable<Nomina_Tipos_Cotizantes> TiposCotizanteFind(Boolean todos, string id)
        {
            try
            {
                return new Common().TiposCotizanteFind(todos, id);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "TiposCotizanteFind", ex.ToString());
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> SubTiposCotizanteFillsCombos()
        {
            try
            {
                return new Common().SubTiposCotizanteFillsCombos();
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "SubTiposCotizanteFillsCombos", ex.ToString());
                return null;
            }
        }

        public IEnumerable<Nomina_SubTipos_Cotizantes> SubTiposCotizanteFind(Boolean todos, string id)
        {
            try
            {
                return new Common().SubTiposCotizanteFind(todos, id);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "SubTiposCotizanteFind", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Both date strings are forwarded unparsed. A null idEmpresas or idCentroCosto reaches
        /// Common as null.
        /// </summary>
        public List<GetPagoSeguridadSocial_Result> GetArchivoPagoSeguridad(string fechaIni, string fechaFin, int? idEmpresas, int? idCentroCosto)
        {
            try
            {
                return new Common().GetArchivoPagoSeguridad(fechaIni, fechaFin, idEmpresas, idCentroCosto);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetArchivoPagoSeguridad", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Unlike GetArchivoPagoSeguridad, this takes a DateTime instead of a date string, so no
        /// string date format is involved at this layer.
        /// </summary>
        public List<GetAportantePagoSeguridad_Result> GetAportantePagoSeguridad(DateTime fechaIni, int? idtercero)
        {
            try
            {
                return new Common().GetAportantePagoSeguridad(fechaIni, idtercero);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetAportantePagoSeguridad", ex.ToString());
                return null;
            }
        }
        
        /// <summary>
        /// The client id comes first, before the two date strings, and all three are passed to
        /// Common in that same order.
        /// </summary>
        public List<NominaCantDet_Result> NominaCantDet(int idCliente, string fechaIni, string fechaFin)
        {
            try
            {
                return new Common().NominaCantDet(idCliente, fechaIni, fechaFin);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaCantDet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The three bool flags are passed in the order esVend, EsCentro, CantDet. Swapping two of
        /// them at a call site would still compile, so callers must keep this order.
        /// </summary>
        public IEnumerable<GetNominaFacturar_Result> NominaFacturaGet(int idEncab, bool esVend, bool EsCentro, bool CantDet)
        {
            try
            {
                return new Common().NominaFacturaGet(idEncab, esVend, EsCentro, CantDet);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaFacturaGet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's int for the saved Nomina_Contratos_CentroCostos object, or 0 after an
        /// exception.
        /// </summary>
        public int NominaCentrosCostosSaveChanges(Nomina_Contratos_CentroCostos NCentro)
        {
            try
            {
                return new Common().NominaCentrosCostosSaveChanges(NCentro);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaCentrosCostosSaveChanges", ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// false is both a possible answer and the exception fallback. So a check that failed reads
        /// the same as a check that found no duplicate, and a caller saving right after it gets no
        /// sign that the check did not run.
        /// </summary>
        public bool NominaCentrosCostosDuplicada(int idCentroCosto, int idContrato)
        {
            try
            {
                return new Common().NominaCentrosCostosDuplicada(idCentroCosto, idContrato);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaCentrosCostosDuplicada", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the Nomina_Contratos_CentroCostos objects Common finds for idContrato, or null
        /// after an exception.
        /// </summary>
        public IEnumerable<Nomina_Contratos_CentroCostos> NominaCentroCostosGet(int idContrato)
        {
            try
            {
                return new Common().NominaCentroCostosGet(idContrato);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaCentroCostosGet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The id array goes to Common unchanged; a null or empty array is not handled here.
        /// </summary>
        public IEnumerable<Nomina_ItemsProgramados> NominaItemsProgramadosGet(int[] ids)
        {
            try
            {
                return new Common().NominaItemsProgramadosGet(ids);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaItemsProgramadosGet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Calls the same Common.NominaItemsProgramadosSaveChanges as the _V2 endpoint below. It
        /// then converts the ModificacionUI_V2 result to EntidadBaseUI through
        /// General.ConvertFromNewV2ToEntidadBaseUI.
        /// </summary>
        public EntidadBaseUI NominaItemsProgramadosSaveChanges(Nomina_ItemsProgramados item)
        {
            try
            {
                #pragma warning disable 0618
                // The save runs first and the conversion second. If the conversion throws, the
                // item has already gone through Common's save, yet the catch below still returns
                // null to the client.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().NominaItemsProgramadosSaveChanges(item));
                #pragma warning restore 0618
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaItemsProgramadosSaveChanges", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's ModificacionUI_V2 directly, without the EntidadBaseUI conversion.
        /// </summary>
        public ModificacionUI_V2 NominaItemsProgramadosSaveChanges_V2(Nomina_ItemsProgramados item)
        {
            try
            {
                return new Common().NominaItemsProgramadosSaveChanges(item);               
            }
            catch (Exception ex)
            {
                // The operation name here is the same as in NominaItemsProgramadosSaveChanges, so
                // exceptions from either endpoint are reported under one name.
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaItemsProgramadosSaveChanges", ex.ToString());
                return null;
            }
        }

        public IEnumerable<Nomina_ItemsProgramados> NominaItemsProgramadosFind(Boolean todos, string contrato, string tipo)
        {
            try
            {
                return new Common().NominaItemsProgramadosFind(todos, contrato, tipo);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaItemsProgramadosFind", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// esSinFiltro and both date strings are passed through together. Whether the dates still
        /// apply when esSinFiltro is true is decided by Common.
        /// </summary>
        public List<GetNominaItemsProgramados_Result>GetNominaItemsProgramados(int idContrato, string fechaIni, string fechaFin, bool esSinFiltro)
        {
            try
            {
                return new Common().GetNominaItemsProgramados(idContrato, fechaIni, fechaFin, esSinFiltro);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetNominaItemsProgramados", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes two date ranges, each as a start and an end string, passed in the order fechaIni1,
        /// fechaFin1, fechaIni2, fechaFin2. GetReteFteTotal takes the same five arguments.
        /// </summary>
        public List<GetReteFteDet_Result> GetReteFteDet(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2)
        {
            try
            {
                return new Common().GetReteFteDet(idEncab, fechaIni1, fechaFin1, fechaIni2, fechaFin2);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetReteFteDet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same argument list as GetReteFteDet, forwarded in the same order to Common's matching
        /// method.
        /// </summary>
        public List<GetReteFteTotal_Result> GetReteFteTotal(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2)
        {
            try
            {
                return new Common().GetReteFteTotal(idEncab, fechaIni1, fechaFin1, fechaIni2, fechaFin2);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetReteFteTotal", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The GetReteFteDet_Result row, IdEncab, esDelete and column all go to Common, which
        /// decides what column selects. The bool is Common's result, or false after an exception.
        /// </summary>
        public bool ItemsReteFteSaveChanges(GetReteFteDet_Result nomMov, int IdEncab, bool esDelete, int column)
        {
            try
            {
                return new Common().ItemsReteFteSaveChanges(nomMov, IdEncab, esDelete, column);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "ItemsReteFteSaveChanges", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Saves a Nomina_Movimientos object through Common and returns its int, or 0 after an
        /// exception.
        /// </summary>
        public int NominaReteSaveChanges(Nomina_Movimientos nomMov)
        {
            try
            {
                return new Common().NominaReteSaveChanges(nomMov);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaReteSaveChanges", ex.ToString());
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> NominaTiposReteFteFillsCombos()
        {
            try
            {
                return new Common().NominaTiposReteFteFillsCombos();
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaTiposReteFteFillsCombos", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes the same date-string pair as GetArchivoPagoSeguridad, but only one nullable filter
        /// and no cost-centre argument.
        /// </summary>
        public List<GetInformeUGPP_Result> GetArchivoUgpp(string fechaIni, string fechaFin, int? idEmpresas)
        {
            try
            {
                return new Common().GetArchivoUgpp(fechaIni, fechaFin, idEmpresas);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetArchivoUgpp", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// idtercero is nullable and reaches Common as null when null is sent.
        /// </summary>
        public List<GetAportanteUgpp_Result> GetAportanteUgpp(int? idtercero)
        {
            try
            {
                return new Common().GetAportanteUgpp(idtercero);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetAportanteUgpp", ex.ToString());
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> TiposAportantesUgppFillCombos()
        {
            try
            {
                return new Common().TiposAportantesUgppFillCombos();
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "TiposAportantesUgppFillCombos", ex.ToString());
                return null;
            }
        }


        /// <summary>
        /// Takes an array of contract ids, forwarded unchanged, as NominaContratosFillsCombos also
        /// does.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaContratosFillsByIdsContratos(int[] idContratos)
        {
            try
            {
                return new Common().NominaContratosFillsByIdsContratos(idContratos);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaContratosFillsByIdsContratos", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The empresa value goes to Common as is, and the VNominaCorte sequence comes back
        /// unchanged.
        /// </summary>
        public IEnumerable<VNominaCorte> EmpleadosPrestacionesGet(int empresa)
        {
            try
            {
                return new Common().EmpleadosPrestacionesGet(empresa);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "EmpleadosPrestacionesGet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Here idContrato is a string, while the dates are DateTime values and IdItem is an int.
        /// All four pass straight through.
        /// </summary>
        public List<LiqPrestacionesNomina_Result> LiqPrestacionesNomina(string idContrato, DateTime fechaIni, DateTime fechaFin, int IdItem)
        {
            try
            {
                return new Common().LiqPrestacionesNomina(idContrato, fechaIni, fechaFin, IdItem);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "LiqPrestacionesNomina", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes the contract id and the end date both as strings, and no start date, unlike
        /// LiqPrestacionesNomina.
        /// </summary>
        public List<LiquidarVacacionesNomina_Result> LiqVacacionesNomina(string idContrato, string fechaFin)
        {
            try
            {
                return new Common().LiqVacacionesNomina(idContrato, fechaFin);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "LiqVacacionesNomina", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The whole list goes to Common in one call. The bool is Common's result, or false after
        /// an exception, so a false does not tell whether any of the movements were stored.
        /// </summary>
        public bool NominaSaveChangesArray(List<MovimientosLiqUI> movs)
        {
            try
            {
                return new Common().NominaSaveChangesArray(movs);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaSaveChangesArray", ex.ToString());
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> TiposPagosUgppFillCombos()
        {
            try
            {
                return new Common().TiposPagosUgppFillCombos();
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "TiposPagosUgppFillCombos", ex.ToString());
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NominaMotivosRetiroFillCombos()
        {
            try
            {
                return new Common().NominaMotivosRetiroFillCombos();
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaMotivosRetiroFillCombos", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The id array is forwarded unchanged, and the Nomina_Motivos_Retiro objects Common
        /// returns are relayed as is.
        /// </summary>
        public IEnumerable<Nomina_Motivos_Retiro> GetNominaMotivosRetiro(int[] ids)
        {
            try
            {
                return new Common().GetNominaMotivosRetiro(ids);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetNominaMotivosRetiro", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes no arguments and returns the int Common computes.
        /// </summary>
        public int NominaMovRetMaxima()
        {
            try
            {
                return new Common().NominaMovRetMaxima();
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaMovRetMaxima", ex.ToString());
                // 0 is the fallback after an exception, so a 0 result does not show whether Common
                // computed 0 itself.
                return 0;
            }
        }
    } // class
} // namespace
