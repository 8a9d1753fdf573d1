/*
 * Declares the operations of the Nomina module as a WCF service contract. Each method is one
 * operation, and its name, parameter names and types define the request and reply messages; the
 * entity and result types come from Lansazo.DataAccess. Many entity groups repeat one set of
 * calls: a Get by an array of ids, a Find with text filters, an int Maxima, a bool Duplicada
 * check, and a SaveChanges kept as an Obsolete version beside a _V2 version. The interface holds
 * no state and imposes no call order; any sequence between operations is left to the
 * implementation and its callers.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// All three contracts share the WCF contract name ILansazoService, so their operations are
    /// exposed as a single service contract. Operation names must stay unique across all of them,
    /// and renaming one breaks clients generated from that contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Nomina
    {
        #region INTERFACE IMPLEMENTATIONS of Nomina MODULE
        #region Nomina_TiposContratos

        /// <summary>
        /// Results declared as IEnumerable or List both travel as plain arrays and reach the client
        /// fully materialized. The sequence is enumerated while the reply is serialized, after the
        /// method has returned. A deferred query that depends on a context disposed inside the
        /// method therefore fails at that point, and the client receives a fault. The string
        /// filters accept any text or null, since the contract puts no format on them.
        /// </summary>
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_TiposContratos> NominaTiposContratosFind(bool todos, string idtipo, string descripcion);

        [OperationContract]
        bool NominaTiposContratosDuplicada(int IdTipo);

        /// <summary>
        /// The Obsolete attribute only raises compiler warnings in code that references this
        /// interface. It is not exported to service metadata, so generated clients still see this
        /// operation and keep calling it, and deleting it breaks them.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaTiposContratosSaveChanges(Lansazo.DataAccess.Nomina_TiposContratos tipo);

        /// <summary>
        /// A new version needs a new name because a WCF contract cannot hold two operations with
        /// the same name, so an overload of NominaTiposContratosSaveChanges would fail when the
        /// service starts. This operation takes the same argument and differs only in returning
        /// ModificacionUI_V2 instead of EntidadBaseUI.
        /// </summary>
        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaTiposContratosSaveChanges_V2(Lansazo.DataAccess.Nomina_TiposContratos tipo);

        [OperationContract]
        int NominaTiposContratosMaxima();

        /// <summary>
        /// The ids array may arrive null or empty from a client, because the contract forbids
        /// neither.
        /// </summary>
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_TiposContratos> NominaTiposContratosGet(int[] ids);

        #endregion Nomina_TiposContratos

        #region Nomina_Contratos

        /// <summary>
        /// Operation names are compared exactly. The singular NominaContrato in this name and in
        /// NominaContratoMaxima must stay as written, distinct from the plural NominaContratosGet
        /// and from ContratosDuplicada further down.
        /// </summary>
        [OperationContract]
        bool NominaContratoDuplicada(int IdCont);

        [OperationContract]
        int NominaContratoMaxima();

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Contratos> NominaContratosGet(int[] ids);

        #endregion Nomina_Contratos

        #region Nomina_BasesItems

        /// <summary>
        /// An exception thrown by the implementation reaches a WCF client as a fault rather than as
        /// false, so callers have to handle both outcomes.
        /// </summary>
        [OperationContract]
        bool NominaBasesDelete(int idBase);

        /// <summary>
        /// Only the third parameter is nullable: a client may send null for it but must supply the
        /// int and the string. NominaPlantillasInsert repeats this int, string, int? shape, and the
        /// Get-by-id-array and Delete-by-int operations of the two groups match as well.
        /// </summary>
        [OperationContract]
        bool NominaBasesInsert(int IdNominaBaseNuevo, string NomNominaBaseNuevo, int? IdNominaBase);

        [OperationContract]
        List<Lansazo.DataAccess.Nomina_Bases> NominaBasesGet(int[] IdBases);

        [OperationContract]
        int Nomina_BasesItemsMaxima();

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI Nomina_BasesItemsSaveChanges(Lansazo.DataAccess.Nomina_BasesItems bitems);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 Nomina_BasesItemsSaveChanges_V2(Lansazo.DataAccess.Nomina_BasesItems bitems);

        [OperationContract]
        bool Nomina_BasesItemsDuplicada(int IdBaseItem);

        [OperationContract]
            IEnumerable<Lansazo.DataAccess.Nomina_BasesItems> Nomina_BasesItemsFind(bool todos, string idbase);

        #endregion Nomina_BasesItems

        #region NominaContratos

        #region Find
        /// <summary>
        /// Returns VNominaContratos rather than Nomina_Contratos. VNominaContratosGet, near the end
        /// of the contract, returns the same type for an array of ids.
        /// </summary>
        [OperationContract]
            IEnumerable<Lansazo.DataAccess.VNominaContratos> NominaContratosFind(bool todos, string empleado, bool activo);
        #endregion Find

        #region Duplicado

        [OperationContract]
            int ContratosMaxima();
        [OperationContract]
           bool ContratosDuplicada(int IdCont);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaContratosSaveChanges(Lansazo.DataAccess.Nomina_Contratos contrato);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaContratosSaveChanges_V2(Lansazo.DataAccess.Nomina_Contratos contrato);
        #endregion Duplicado

        #region  SaveChanges


        #endregion  SaveChanges

        #region FillCombos
        /// <summary>
        /// Names in this group mix FillsCombos and FillCombos. The operation name is what the
        /// client sends, so each must be called exactly as spelled, and changing either form breaks
        /// existing clients.
        /// </summary>
        [OperationContract]
            IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaCargosFillsCombos();
        [OperationContract]
            IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaTiposContratosFillsCombos();
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaGruposFillCombos();
        #endregion

        #region Sueldos de contratos
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Sueldos> NominaSueldosGet(int IdContrato);
        /// <summary>
        /// Unlike the paired SaveChanges and _V2 operations, this save returns an int and has no
        /// second version.
        /// </summary>
        [OperationContract]
        int NominaSueldosSaveChanges(Lansazo.DataAccess.Nomina_Sueldos sueldo);

        /// <summary>
        /// A bool? parameter gives the client three values to send: true, false or null.
        /// </summary>
        [OperationContract]
        List<Lansazo.DataAccess.EntidadBaseUI> NominaClientesContratosFillCombos(bool? esActivo);
        #endregion Sueldos de contratos
        #endregion NominaContratos
        #region NominaClientesContratos
        #endregion NominaClientesContratos

        #region Nomina_Bases_PorContratos
        [OperationContract]
        List<Lansazo.DataAccess.Nomina_Bases_PorContrato> NominaBasesPorContratosGetByIdItemIdConfig(int IdItem, int IdConfig);
        #endregion Nomina_Bases_PorContratos

        #region Nomina_Movimientos
        /// <summary>
        /// IdEncab is a string here, while NominaGetResult and NominaMovimientosGet take it as an
        /// int, so a client must convert it to text for this call.
        /// </summary>
        [OperationContract]
        List<Lansazo.DataAccess.GetNominaHorasExtra_Result> NominaHorasExtraGet(string IdEncab, int idcliente);
        [OperationContract]
        List<Lansazo.DataAccess.Nomina_Items> NominaHorasExtraGetTarifas();

        [OperationContract]
        decimal NominaHorasExtraSaveChanges(Lansazo.DataAccess.Nomina_Movimientos nomMov);
        /// <summary>
        /// The whole list travels in one request message. A large list is therefore bounded by the
        /// binding's configured maximum message size rather than by anything in this contract.
        /// </summary>
        [OperationContract]
        bool NominaSaveChangesArray(List<Lansazo.DataAccess.MovimientosLiqUI> movs);
        #endregion Nomina_Movimientos
        #region NominaTiposCotizante
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> TiposCotizanteFillsCombos();
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> SubTiposCotizanteFillsCombos();
        #endregion NominaTiposCotizante

        #region Nomina_Cargos

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Cargos> NominaCargosGet(int[] ids);

        [OperationContract]
        int NominaCargosMaxima();

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaCargosSaveChanges(Lansazo.DataAccess.Nomina_Cargos cargo);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaCargosSaveChanges_V2(Lansazo.DataAccess.Nomina_Cargos cargo);

        [OperationContract]
        bool NominaCargosDuplicada(int idCargo);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Cargos> NominaCargosFind(bool todos, string codigo, string descripcion);




        #endregion Nomina_Cargos

        #region Nomina_Items

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Items> NominaItemsGet(int[] ids);

        [OperationContract]
        int NominaItemsMaxima();

        [OperationContract]
        bool NominaItemsDuplicada(int idItem);

        [OperationContract]
        Lansazo.DataAccess.EntidadBaseUI NominaItemsSaveChanges(Lansazo.DataAccess.Nomina_Items item);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.ModificacionUI_V2 NominaItemsSaveChanges_V2(Lansazo.DataAccess.Nomina_Items item);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Items> NominaItemsFind(bool todos, string codigo, string descripcion);

        #endregion Nomina_Items

        #region NominaClasificaciones
        /// <summary>
        /// The default false on esNe applies only to C# code that calls this interface directly.
        /// Default values are not exported to service metadata, so clients generated from it must
        /// pass esNe.
        /// </summary>
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaClasificacionesFillsCombos(bool esTercero, bool esNe = false);
        #endregion NominaClasificaciones

        #region NominaAportesTipo
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaTipoAporteFillsCombos();
        #endregion NominaAportesTipo

        #region Liquidacion de nomina

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.GetNomina_Result> NominaGetResult(int IdEncab);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> EmpleadosNominaFillCombosByDesprendible(int? idEmpresa);

        /// <summary>
        /// WCF ignores the params modifier, so on the wire idclasif is an ordinary array. Its
        /// elements are int?, so individual entries may be null.
        /// </summary>
        [OperationContract]
        List<Lansazo.DataAccess.NominaItemsUI> NominaItemsFillCombos(params int?[] idclasif);

        [OperationContract]
        List<Lansazo.DataAccess.Devengados_DeduciblesUI> NominaDeduciblesDevengadosGet(string idEncab);

        [OperationContract]
        int NominaMovimientosSaveChanges(Lansazo.DataAccess.Nomina_Movimientos nMov);

        [OperationContract]
        bool IsPayrollSettlement(string idEncab, int idCliente);
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.GetCalcularDiasLiquidados_Result> GetCalcularDiasLiquidados(DateTime fechaIni, DateTime fechaFin, string idContrato, decimal diasNomina);

        /// <summary>
        /// Parameter names become element names in the request message. Renaming one, including
        /// names such as fechFin and idCliente1, breaks existing clients even if order and types
        /// stay the same. Many arguments are int?, bool? or decimal?, and a client may send null
        /// for each of them; the non-nullable ones must always be given.
        /// </summary>
        [OperationContract]
        int GetLiquidarNomina(int? idEmpresa, int? idCliente1, bool? esAnulado, bool? esBloqueado, bool? esRevisado, bool? esImpreso, DateTime fecha, DateTime fechaIni, DateTime fechFin, int idMoneda, decimal Cantidad, int? IdEncab, string IdEmpleado, decimal? ValorBase, decimal? AuxTransporte, string diasLiquidar,
            bool esNew, bool esFondoSolid, bool esAuxDed, bool EsHorasExt);

        /// <summary>
        /// Takes the same twenty parameters as GetLiquidarNomina in the same order, then adds
        /// idContratos and esIdPlantillaQuincenal at the end. A change made to one list but not the
        /// other leaves the two operations taking different inputs for their shared leading fields.
        /// </summary>
        [OperationContract]
        int GetLiquidarNominaAndUpdatePlantilla(int? idEmpresa, int? idCliente1, bool? esAnulado, bool? esBloqueado, bool? esRevisado, bool? esImpreso, DateTime fecha, DateTime fechaIni, DateTime fechFin, int idMoneda, decimal Cantidad, int? IdEncab, string IdEmpleado, decimal? ValorBase,
            decimal? AuxTransporte, string diasLiquidar, bool esNew, bool esFondoSolid, bool esAuxDed, bool EsHorasExt, string idContratos, bool esIdPlantillaQuincenal);

        #endregion Liquidacion de nomina

        #region Nomina_Plantillas

        /// <summary>
        /// The blank line does not detach the attribute; OperationContract still applies to the
        /// method below.
        /// </summary>
        [OperationContract]

        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaPlantillasFillsCombos();

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaTipoSalarioFillsCombos();

        [OperationContract]
        bool NominaPlantillasInsert(int IdPlantillaNuevo, string NomPlantillaNuevo, int? IdPlantillaBase);

        [OperationContract]
        List<Lansazo.DataAccess.Nomina_Plantillas> NominaPlantillasGet(int[] IdPlantillas);

        [OperationContract]
        bool NominaPlantillasDelete(int idPlantilla);

        [OperationContract]
        int NominaPlantillasMaxima();

        #endregion Nomina_Plantillas

        #region Nomina_Configuracion
        /// <summary>
        /// This save sits in the configuration region but takes a Nomina_Bases. It returns a bool,
        /// not the ModificacionUI returned by the two configuration saves below.
        /// </summary>
        [OperationContract]
        bool NominaBasesSaveChanges(Lansazo.DataAccess.Nomina_Bases nb);

        [OperationContract]
        int NominaBasesMaxima();

        [OperationContract]
        bool NominaMovimientosItemsSaveChanges(Lansazo.DataAccess.Nomina_Movimientos nomMov, bool esDias);

        [OperationContract]
        List<Nomina_Configuracion> NominaConfiguracionFind(bool todos, string idPlantilla, string idBase, string idItem);

        /// <summary>
        /// Returns ModificacionUI, a different type from the ModificacionUI_V2 returned by the _V2
        /// saves, so clients cannot treat the two as interchangeable.
        /// </summary>
        [OperationContract]
        Lansazo.DataAccess.ModificacionUI NominaConfiguracionSaveChanges(Lansazo.DataAccess.Nomina_Configuracion nc);

        [OperationContract]
        bool NominaConfiguracionesDeleteAll(int IdConfig);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI NominaConfiguracionCuentasSaveChanges(Lansazo.DataAccess.Nomina_Configuracion_Cuentas nc);

        /// <summary>
        /// IdBase and operacion are nullable and may be sent as null; IdConfig and idPlantilla are
        /// always required.
        /// </summary>
        [OperationContract]
        List<Lansazo.DataAccess.NominaBasesItemsPersonalizadosAndPorContratoUI> NominaBasesItemsPersonalizadaGet(int? IdBase, int IdConfig, int idPlantilla, int? operacion);

        [OperationContract]
        List<Lansazo.DataAccess.Nomina_Bases_PorContrato> NominaBasesPorContratoGet(int idConfig);

        [OperationContract]
        List<Lansazo.DataAccess.EntidadBaseUI> NominaBasesFillCombos();

        [OperationContract]
        int NominaBasesPersonalizadasMaximo();

        [OperationContract]
        bool NominaBasesPersonalizadasSaveChanges(Lansazo.DataAccess.Nomina_Bases_Personalizadas nbp);

        [OperationContract]
        int NominaBasesPorContratoSaveChanges(Lansazo.DataAccess.Nomina_Bases_PorContrato nbp);


        #endregion Nomina_Configuracion

        #region Nomina_

        /// <summary>
        /// The contract gives the positions in the returned decimal array no names. The meaning of
        /// each index is an agreement between implementation and client, and reordering the array
        /// breaks callers without any error.
        /// </summary>
        [OperationContract]
        decimal[] NominaValoresGet();

        [OperationContract]
        bool NominaMovimientosDeleteALL(int Cliente, int IdEncab, string IdEncabMovNom);

        /// <summary>
        /// XML element names are case-sensitive, so the lowercase first letter of this operation
        /// name is part of what clients send.
        /// </summary>
        [OperationContract]
        bool contabilizarNom(int idEncab);

        [OperationContract]
        List<Lansazo.DataAccess.EntidadBaseUI> NominaTiposFillCombos();

        [OperationContract]
        bool ContratoClienteDuplicado(int IdClient, int? idEmpresa);

        [OperationContract]
        bool NominaContratosDeleteALL(int Contrato);

        [OperationContract]
        List<Lansazo.DataAccess.EmpleadoNominaUI> NominaARPTarifasFillCombos();

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Movimientos> NominaMovimientosGet(int IdEncab);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaTiemposFillCombos();

        [OperationContract]
        List<Lansazo.DataAccess.NominaItemsUI> NominaItemsFillCombosMan(int? IdPlantilla);

        [OperationContract]
        List<Lansazo.DataAccess.NominaItemsUI> NominaItemsFillCombosById(List<int> idItems);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.GetDesprendibleNomina_Result> DesprendibleNominaGet(int IdEncab, string IdContratos, int idEmpresa);

        /// <summary>
        /// Returns the same result type as DesprendibleNominaGet but selects by a date range
        /// instead of IdEncab. The default false on esNominaElectronica is not exported to
        /// metadata, so generated clients send it explicitly.
        /// </summary>
        [OperationContract]

        IEnumerable<Lansazo.DataAccess.GetDesprendibleNomina_Result> IdEncabForDesprendibleNominaGet(DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa, bool esNominaElectronica = false);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Clasificacion> NominaClasifGet(int[] ids);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaClasifSaveChanges(Lansazo.DataAccess.Nomina_Clasificacion clasf);
        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaClasifSaveChanges_V2(Lansazo.DataAccess.Nomina_Clasificacion clasf);

        [OperationContract]
        int NominaClasifMaxima();

        [OperationContract]
        bool NominaClasifDuplicada(int idClasf);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Clasificacion> NominaClasifFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        bool NominaGenerarARP(int idContrato, decimal ParteSup, decimal parteInf, int? idPlantilla);

        [OperationContract]
        IEnumerable<VAportesNomina> AportesNominaGet(int IdEncab, int tipoAporte);

        [OperationContract]
        bool ContratoLiquidado(int idContrato, string fechaIni, string fechaFin);
        [OperationContract]
        List<Comisiones_Configuracion> ComisionesGet(int opc);

        [OperationContract]
        int ComisionesConfigSaveChanges(Comisiones_Configuracion comi);

        [OperationContract]
        int ComisionesConfigDetSaveChanges(Comisiones_ConfiguracionDet comi);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Movimientos> NominaMovimientosClasifGet(int IdEncab, int idCliente, int idClasif);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaContratosFillsCombos(int[] IdContratos);
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaContratosFillsCombosTotal();

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaContratosFillsCombosById(int IdCliente);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaContratosFillsByIdsContratos(int[] idContratos);

        #region Procesos que deben ser eliminados de esta interface

        /// <summary>
        /// Operations in this region are still published in the contract. Removing any of them
        /// breaks clients that call it, so those callers have to be moved first.
        /// </summary>
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.VNominaCorte> EmpleadosPrestacionesGet(int empresa);

        [OperationContract]
        List<Lansazo.DataAccess.LiqPrestacionesNomina_Result> LiqPrestacionesNomina(string idContrato, DateTime fechaIni, DateTime fechaFin, int IdItem);

        /// <summary>
        /// fechaFin is a string here, while LiqPrestacionesNomina above takes DateTime values, and
        /// the contract does not check the string's format.
        /// </summary>
        [OperationContract]
        List<Lansazo.DataAccess.LiquidarVacacionesNomina_Result> LiqVacacionesNomina(string idContrato, string fechaFin);

        [OperationContract]
        List<int> PrestacionesLiqByCli(int idEncab);

        /// <summary>
        /// idCliente is a string in this operation but an int in NominaVacacionesGet below.
        /// </summary>
        [OperationContract]
        bool NominaPrestacionesDeleteAll(int idEncab, string idCliente);

        [OperationContract]
        List<Lansazo.DataAccess.GetVacaciones_Result> NominaVacacionesGet(int idEncab, int idCliente);

        [OperationContract]
        IEnumerable<VNominaContratos> VNominaContratosGet(int[] ids);

        #endregion

        #endregion

        #region VSP_LiquidaPrestaciones
        [OperationContract]
        List<Lansazo.DataAccess.GetLiquidarPrestaciones_Result> GetLiquidacionPrestaciones(string fechaIni, string fechaFin, int? IdEmpresa, string IdItems, int? IdEmpleado);
        #endregion

        #region Carga de los archivos para pago de seguridad social
        [OperationContract]
        List<Lansazo.DataAccess.GetPagoSeguridadSocial_Result> GetArchivoPagoSeguridad(string fechaIni, string fechaFin, int? idEmpresas, int? idCentroCosto);

        [OperationContract]
        List<Lansazo.DataAccess.GetAportantePagoSeguridad_Result> GetAportantePagoSeguridad(DateTime fechaIni, int? idtercero);
        #endregion

        [OperationContract]
        List<Lansazo.DataAccess.NominaCantDet_Result> NominaCantDet(int idCliente, string fechaIni, string fechaFin);

        #region NominaFacturar
        [OperationContract]
        IEnumerable<GetNominaFacturar_Result> NominaFacturaGet(int idEncab, bool esVend, bool EsCentro, bool CantDet);
        #endregion
        #region Nomina_Contratos_CentroCosto
        [OperationContract]
        int NominaCentrosCostosSaveChanges(Nomina_Contratos_CentroCostos NCentro);
        [OperationContract]
        bool NominaCentrosCostosDuplicada(int idCentroCosto, int idContrato);
        [OperationContract]
        IEnumerable<Nomina_Contratos_CentroCostos> NominaCentroCostosGet(int idContrato);
        #endregion

        #region Nomina_ItemsProgramados

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_ItemsProgramados> NominaItemsProgramadosGet(int[] ids);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaItemsProgramadosSaveChanges(Lansazo.DataAccess.Nomina_ItemsProgramados item);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaItemsProgramadosSaveChanges_V2(Lansazo.DataAccess.Nomina_ItemsProgramados item);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_ItemsProgramados> NominaItemsProgramadosFind(bool todos, string contrato, string tipo);

        [OperationContract]
        List<Lansazo.DataAccess.GetNominaItemsProgramados_Result> GetNominaItemsProgramados(int idContrato, string fechaIni, string fechaFin, bool esSinFiltro);

        #endregion Nomina_ItemsProgramados
        #region ReteFuente Itemes
        /// <summary>
        /// Both date ranges travel as strings, and the contract enforces no date format, so client
        /// and implementation must use the same one. ItemsReteFteSaveChanges takes the
        /// GetReteFteDet_Result type that this operation returns.
        /// </summary>
        [OperationContract]
        List<Lansazo.DataAccess.GetReteFteDet_Result> GetReteFteDet(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2);

        [OperationContract]
        List<Lansazo.DataAccess.GetReteFteTotal_Result> GetReteFteTotal(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2);

        [OperationContract]
        bool ItemsReteFteSaveChanges(Lansazo.DataAccess.GetReteFteDet_Result nomMov, int IdEncab, bool esDelete, int column);

        [OperationContract]
        int NominaReteSaveChanges(Nomina_Movimientos nomMov);

        [OperationContract]
        List<Lansazo.DataAccess.CombosUI> NominaItemsFillCombosByRete(int idcontrato, int IdEncab, bool disable);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaTiposReteFteFillsCombos();
        #endregion ReteFuente Itemes

        #region Carga de los archivos para pago de seguridad social
        [OperationContract]
        List<Lansazo.DataAccess.GetInformeUGPP_Result> GetArchivoUgpp(string fechaIni, string fechaFin, int? idEmpresas);

        [OperationContract]
        List<Lansazo.DataAccess.GetAportanteUgpp_Result> GetAportanteUgpp(int? idtercero);
        #endregion

        #region Tipos Aportantes y Pagos UGPP
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> TiposAportantesUgppFillCombos();
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> TiposPagosUgppFillCombos();

        #endregion Tipos Aportantes y Pagos UGPP

        #region Nomina_MotivosRetiro
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaMotivosRetiroFillCombos();

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Motivos_Retiro> GetNominaMotivosRetiro(int[] ids);

        [OperationContract]
        int NominaMovRetMaxima();

        [OperationContract]
        bool NominaMotRetiroDuplicado(int IdMotRet);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Motivos_Retiro> NominaMotivosRetiroFind(bool todos, string codigo, string descripcion);
        #endregion Nomina_MotivosRetiro
        #region Nomina_Comisiones_Configuracion
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Nomina_Comisiones_Configuracion> NominaConfiguracionComisionesGet();

        [OperationContract]
        bool NominaConfiguracionComisionesDuplicada(int IdComi);

        /// <summary>
        /// This save has no _V2 counterpart and returns EntidadBaseUI.
        /// </summary>
        [OperationContract]
        Lansazo.DataAccess.EntidadBaseUI NominaConfiguracionComisionesSaveChanges(Lansazo.DataAccess.Nomina_Comisiones_Configuracion comi);

        [OperationContract]
        int NominaConfiguracionComisionesMaxima();

        /// <summary>
        /// IdClientes is a single string, so the contract carries whatever text the caller builds
        /// and checks nothing about its contents.
        /// </summary>
        [OperationContract]
        bool NominaConfiguracionComisionesEmpleadosUpdate(int IdNomComision, string IdClientes);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> NominaConfiguracionComisionesEmpleadosSelect(int IdNomComision);

        [OperationContract]
        bool NominaConfiguracionComisionesDeleteAll(int idcomi);

        #endregion Nomina_Comisiones_Configuracion

        #region Nomina_Notas
        [OperationContract]
        bool NominaNotasSaveChanges(Nomina_Notas NomNot);
        #endregion Nomina_Notas
        #region Nómina Electrónica

        [OperationContract]
        bool LiquidarNominaHijos(int idEncab, int IdEmpresa, string idEmpleado, string idNomMov);

        /// <summary>
        /// idNomMov is a string while idEncab is an int. Both LiquidarNominaHijos and
        /// DispersarNomina report their outcome only as a bool, and failures thrown by the
        /// implementation reach clients as faults.
        /// </summary>
        [OperationContract]
        bool DispersarNomina(int idEncab, string idNomMov);
        #endregion Nómina Electrónica

        #endregion INTERFACE IMPLEMENTATIONS of Nomina MODULE
    }

}
