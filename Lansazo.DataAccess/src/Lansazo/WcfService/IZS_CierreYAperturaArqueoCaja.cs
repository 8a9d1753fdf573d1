/*
 * Cash-close and opening operations of the merged ILansazoService contract: finding, reading,
 * saving and deleting close headers, their payment-method lines, the documents tied to a close,
 * and combo lists of earlier closes and openings.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract, so renaming an operation here changes the wire
    /// contract for every client.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_CierreYAperturaArqueoCaja
    {
        /// <summary>
        /// fechaini and fechafin are non-nullable DateTime, so a client must always send both
        /// bounds.
        /// </summary>
        [OperationContract]
        IEnumerable<VEncabezadosCierres> EncabezadosCierresFind(bool todos, string idCliente1, DateTime fechaini, DateTime fechafin);

        [OperationContract]
        IEnumerable<CombosUI> CierresAnterioresFillsCombos();

        [OperationContract]
        EntidadBaseUI EncabezadosCierresSaveChanges(Encabezados_Cierres EncCierre);

        [OperationContract]
        IEnumerable<Encabezados_Cierres> EncabezadosCierresGet(int[] ids);

        [OperationContract]
        EntidadBaseUI CierresFormasPagoSaveChanges(Encabezados_Cierres_FormasPago ConMov);

        [OperationContract]
        IEnumerable<Encabezados_Cierres_FormasPago> FormasPagoCierresGetByApertura(int idCierre);

        /// <summary>
        /// idSucursal and idVend are int?, so a client can send null for either; docs is a single
        /// string rather than an array.
        /// </summary>
        [OperationContract]
        List<GetDocumentosCierre_Result> GetDocumentosCierre(string docs, DateTime fechaFin, int? idSucursal, int? idVend);

        [OperationContract]
        IEnumerable<CombosUI> AperturasAnterioresFillsCombos(int? idCliente);


        [OperationContract]
        IEnumerable<Encabezados_Cierres_FormasPago> FormasPagoAperturaGetByCierre(int idCierre);

        [OperationContract]
        IEnumerable<Encabezados_Cierres_FormasPago> getCargarFormasPagoDocs(int[] IdEncabs);

        /// <summary>
        /// IdEncabs is one string here but an int[] in getCargarFormasPagoDocs, so the same
        /// identifiers must be sent in two different shapes.
        /// </summary>
        [OperationContract]
        bool CierresDocsUpdate(string IdEncabs, int IdCierre);

        [OperationContract]
        IEnumerable<VCierresDocs> CierresDocsGet(int idCierre);

        [OperationContract]
        IEnumerable<VCierresDocsCont> CierresDocsContGet(int idCierre);

        [OperationContract]
        bool EncabezadosCierresDeleteAll(int idEncabCierre);
    }
}
