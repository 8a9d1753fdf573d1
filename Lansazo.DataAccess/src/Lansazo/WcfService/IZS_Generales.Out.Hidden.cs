/*
 * Declares part of the partial IZS_Generales contract: report queries that return lists of result
 * rows filtered by cost center, a validation and a cross-entry step keyed by header ids, a server
 * clock read, a budget query and a JSON build from a header entity. Each member carries
 * OperationContract, so WCF exposes it as a service operation once the interface is hosted.
 * Filters travel as strings and nullable values, so the contract itself fixes no date format or
 * list syntax.
 */
using System;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_Generales
    {
        /// <summary>
        /// Dates and the company list arrive as plain strings, so the caller and the back end must
        /// agree on their format.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetConsecutivosFaltantes_Result> GetConsecutivosFaltantes(string fechaIni, string fechaFin, string idEmpresas);

        /// <summary>
        /// This query returns IEnumerable where its neighbours return List, and every filter after
        /// docsExc is nullable, so a caller may pass null for each.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.GetEstadoResultadosPorCentroCosto_Result> GetEstadoResultadosPorCentroCosto(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS);

        /// <summary>
        /// This query takes only an end date, fechaFin, while the other cost-center queries take
        /// both a start and an end date.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetBalanceGeneralPorCentroCosto_Result> GetBalanceGeneralPorCentroCosto(string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetBalancePruebaPorCentroCosto_Result> GetBalancePruebaPorCentroCosto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<int> idCliente);

        // CONTABILIZACION //
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.ContabilizarDoc_Validar_Result> GetContabValidar(int IdEncab);

        /// <summary>
        /// IdEncabs is a single string, so several headers travel in one value whose separator the
        /// contract leaves open.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GenerarCrucesCont_Result> GenerarCruceCont(string IdEncabs, bool esOverride);

        /// <summary>
        /// This operation takes no arguments and returns the DateTime produced on the service side,
        /// not the client's clock.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.DateTime GetFechaNow();

        /// <summary>
        /// The parameters match GetBalancePruebaPorCentroCosto up to esIFRS, then add IdTercero and
        /// esAgrupIFRS where that query ends with idCliente.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetPresupuesto_Result> GetPresupuesto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<int> IdTercero, Nullable<bool> esAgrupIFRS);

        /// <summary>
        /// A whole VEncabezados entity is a parameter, so that type must be serializable by the
        /// contract's serializer for a call to succeed.
        /// </summary>
        [System.ServiceModel.OperationContract]
        string SerializeJson(Lansazo.DataAccess.VEncabezados VEnc, bool esFactura, string IdDocElect);
    }
}
