/*
 * Declares the WCF operations for average-cost history under ILansazoService. A caller can read
 * grouped history and inventory at a cutoff date, save an accumulated quantity and cost for a
 * movement, and fetch detail rows for a date range. It can also check a cutoff date. Two
 * operations, delete-all and the general calculation, are one-way and return nothing to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;


namespace Lansazo.WcfService
{
    /// <summary>
    /// Servicios donde su accesión incluirá el parámetro Service.svc/restService2/ hostCloud= y el codigo del cliente.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_CostoPromedio
    {    
        [OperationContract]
        IEnumerable<VCostoProm_Historico_Agrup> VCostoPromHistoricoAgrupGet();

        //========== Costos históricos ===================
        [OperationContract]
        List<VInventariosHistoricoCosto> InventariosByHistCosto(DateTime fechaCorte);

        /// <summary>
        /// Takes both a decimal CantAcum and a nullable decimal cantAcum. The names differ only in
        /// case, so callers must keep the arguments in their positional order.
        /// </summary>
        [OperationContract]
        bool CostoPromedioHistSaveChanges(int IdEncabMov, decimal CantAcum, decimal CostoAcum, decimal? cantAcum);

        /// <summary>
        /// Both range dates arrive as strings, not as DateTime.
        /// </summary>
        [OperationContract]
        List<GetCostoPromedioDet_Result> CostoPromedioRowsDet(string fechaIni, string fechaFin, bool esTodos);

        /// <summary>
        /// With IsOneWay the caller continues as soon as the message is sent. It gets no result and
        /// no fault from the service.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CostoPromDeleteALL(string FechaFin);

        /// <summary>
        /// One-way as well, so a caller cannot tell when the calculation ends or whether it failed.
        /// A null idInventario is allowed by the signature.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CalcularCostoPromedioGeneral(string FechaFin, int? idInventario, Boolean esTodos, bool esRecal);

        [OperationContract]
        bool ValidarCostoByFecha(DateTime fechaCorte);
        //========== Costos Históricos ===================

    }
}
