using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Nomina
    {
        /// <summary>
        /// Marked obsolete but still exposed. Existing clients keep calling it, so its signature
        /// must not change. New callers use the _V2 operation below.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaTiposContratosSaveChanges(Lansazo.DataAccess.Nomina_TiposContratos tipo);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI Nomina_BasesItemsSaveChanges(Lansazo.DataAccess.Nomina_BasesItems bitems);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 Nomina_BasesItemsSaveChanges_V2(Lansazo.DataAccess.Nomina_BasesItems bitems);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaContratosSaveChanges(Lansazo.DataAccess.Nomina_Contratos contrato);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaContratosSaveChanges_V2(Lansazo.DataAccess.Nomina_Contratos contrato);

        /// <summary>
        /// Nullable esActivo lets a caller pass null as a third value, distinct from true and
        /// false.
        /// </summary>
        [OperationContract]
        List<Lansazo.DataAccess.EntidadBaseUI> NominaClientesContratosFillCombos(bool? esActivo);

        [OperationContract]
        decimal NominaHorasExtraSaveChanges(Lansazo.DataAccess.Nomina_Movimientos nomMov);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaCargosSaveChanges(Lansazo.DataAccess.Nomina_Cargos cargo);

        /// <summary>
        /// Here, unlike the other entities, the EntidadBaseUI version carries no obsolete mark and
        /// the _V2 version does. Don't assume the usual pairing when choosing which one to call.
        /// </summary>
        [OperationContract]
        Lansazo.DataAccess.EntidadBaseUI NominaItemsSaveChanges(Lansazo.DataAccess.Nomina_Items item);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.ModificacionUI_V2 NominaItemsSaveChanges_V2(Lansazo.DataAccess.Nomina_Items item);

        [OperationContract]
        List<Lansazo.DataAccess.Devengados_DeduciblesUI> NominaDeduciblesDevengadosGet(string idEncab);

        [OperationContract]
        bool IsPayrollSettlement(string idEncab, int idCliente);

        [OperationContract]
        bool LiqVacacionesNominaByControl(string idContrato, DateTime fechaFin, int IdEncab);

        /// <summary>
        /// The FechaIni and FechaFin dates are nullable. terceros and vacaciones are sent as whole
        /// collections in one call.
        /// </summary>
        [OperationContract]
        bool GenerarMovVacaciones(List<Lansazo.DataAccess.LiquidarVacacionesNomina_Result> vacaciones, int[] terceros, int IdItem, DateTime? FechaIni, DateTime? FechaFin, int IdEncab);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaMotivosRetiroSaveChanges(Lansazo.DataAccess.Nomina_Motivos_Retiro NomMotRet);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaMotivosRetiroSaveChanges_V2(Lansazo.DataAccess.Nomina_Motivos_Retiro NomMotRet);
    }
}
