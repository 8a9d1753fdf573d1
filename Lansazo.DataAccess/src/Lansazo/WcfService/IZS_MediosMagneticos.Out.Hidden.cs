/*
 * Declares the partial IZS_MediosMagneticos contract, each member exposed through
 * OperationContract. It covers lookups, searches and saves for concepts, groupings, conventions,
 * account formats, special accounts and included accounting movements, plus combo fills, a report
 * query and an XML build. GetMediosMagneticos returns result rows that GetMediosXML accepts back
 * as input along with a VersionesMediosUI, so a client can pass the query's list straight into the
 * XML step.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_MediosMagneticos
    {
        [OperationContract]
        IEnumerable<MediosMag_Conceptos> MediosMagConceptosFind(bool todos, string CodConcepto, string NomConcepto, string Formato);

        /// <summary>
        /// Because ids is an array, one call returns the rows for several groupings.
        /// </summary>
        [OperationContract]
        IEnumerable<MediosMag_Agrupaciones> MediosMag_AgrupacionesGet(int[] ids);

        [OperationContract]
        IEnumerable<MediosMag_Agrupaciones> MediosMag_AgrupacionesFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// This save returns only EntidadBaseUI; this contract declares no _V2 variant beside it,
        /// as IZS_InventariosListas does.
        /// </summary>
        [OperationContract]
        EntidadBaseUI MediosMag_AgrupacionesSaveChanges(MediosMag_Agrupaciones MMAgrup);

        [OperationContract]
        int MediosMag_AgrupacionesMaxima();

        [OperationContract]
        bool MediosMag_AgrupacionesDuplicada(int IdAgrup);

        [OperationContract]
        IEnumerable<MediosMag_Convenciones> MediosMag_ConvencionesFind(bool todos, int idconvencion, int tipo);

        [OperationContract]
        IEnumerable<VersionesMediosUI> MediosVersionesFillCombos();

        [OperationContract]
        EntidadBaseUI MediosMag_CuentasFormatoSaveChanges(MediosMag_CuentasFormato medCuen);

        [OperationContract]
        IEnumerable<VersionesMediosUI> MediosConceptosFillCombos(int idFormato);

        [OperationContract]
        IEnumerable<MediosMag_CuentasFormato> MediosMag_CuentasFormatosFind(bool todos, int IdVersion);

        [OperationContract]
        IEnumerable<VersionesMediosUI> MediosFormatosFillCombos();

        [OperationContract]
        IEnumerable<VMediosMag_Cuent> VMediosMagnet_CuentasGet(int idCuenta);

        /// <summary>
        /// This operation takes an array of concept ids, where MediosConceptosFillCombos takes a
        /// single format id.
        /// </summary>
        [OperationContract]
        IEnumerable<VersionesMediosUI> MediosConceptosFillCombosById(int[] idConceptos);

        [OperationContract]
        IEnumerable<MediosMag_Cuentas_Especiales> MediosMag_CuentasEspecialesFind(bool todos, int IdVersion);

        [OperationContract]
        EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges(MediosMag_Cuentas_Especiales cuenEsp);

        /// <summary>
        /// The only nullable filter is tercero, and dates are strings here, although GetMediosXML
        /// takes DateTime values for the same period.
        /// </summary>
        [OperationContract]
        List<GetMediosMagneticos_Result> GetMediosMagneticos(int IdVersion, string fechaIni, string fechaFin,
            string empresas, string docsExc, int? tercero, string IdCliEx, bool detallar);

        /// <summary>
        /// The full result list comes back from the client as a parameter, so every row is
        /// serialized twice: out of GetMediosMagneticos and back in here.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> GetMediosXML(List<GetMediosMagneticos_Result> res, VersionesMediosUI Version,
            DateTime fechaIni, DateTime fechaFin, DateTime fechaEnv, string year, int concept);

        [OperationContract]
        IEnumerable<EntidadBaseUI> MediosNumColFillCombos(int IdFormato);

        [OperationContract]
        EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges(MediosMag_IncluirMovContables movCont);

        [OperationContract]
        IEnumerable<MediosMag_IncluirMovContables> MediosMag_IncluirMovContablesGet(int idVers);

        [OperationContract]
        IEnumerable<EntidadBaseUI> MediosAgrupacionesFillCombos();

        /// <summary>
        /// The saves for accounts, special accounts, movements and concept groupings all return
        /// EntidadBaseUI, so a caller handles every save result in the same way.
        /// </summary>
        [OperationContract]
        EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges(MediosMag_ConceptosAgrupacion medConpAgrup);
    }
}
