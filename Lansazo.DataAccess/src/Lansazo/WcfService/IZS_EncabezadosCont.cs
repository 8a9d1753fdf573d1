/*
 * Declares the accounting-line operations of the shared ILansazoService contract. These include
 * counts and gets of Encabezados_Cont rows, payment and cheque combo data, a delete, batch saves,
 * retention generation and account-statement copies.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the "ILansazoService" contract name with the other interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_EncabezadosCont
    {
        /// <summary>
        /// IdEncabe is int?, so the contract lets a client send null as well as an id.
        /// </summary>
        [OperationContract]
        int EncabezadosContCantidad(int? IdEncabe);

        [OperationContract]
        IEnumerable<Encabezados_Cont> EncabezadosContGet(int[] ids);

        [OperationContract]
        IEnumerable<AbonaDocUI> AbonaDocFillsCombos(int[] idAbonaDoc);

        [OperationContract]
        IEnumerable<AbonaDocUI> AbonaDocFillsCombosById(int idCliente);

        [OperationContract]
        List<AbonaDocUI> AbonaDocGetPagos(int idencabcont);

        [OperationContract]
        List<PaymentDocument> AbonaDocEstaPago(int idencab);

        [OperationContract]
        IEnumerable<EntidadBaseUI> AbonaChequeFillsCombos(int[] idAbonaCheque);

        [OperationContract]
        IEnumerable<EntidadBaseUI> AbonaChequeFillsCombosById(int idCliente);

        [OperationContract]
        EntidadBaseUI Encabezados_ContDeleteALL(int idEncab);

        [OperationContract]
        IEnumerable<Encabezados_ContEspecial> Encabezados_ContEspecialGet(int[] ids);

        [OperationContract]
        bool Encabezados_ContEspecialSaveChanges(Encabezados_ContEspecial encContEsp);

        [OperationContract]
        List<GenerarRetenciones_Result> GenerarRetenciones(int idEncab);

        [OperationContract]
        bool Encabezados_ContVariosSaveChanges(List<Encabezados_Cont> enc);

        [OperationContract]
        List<GetEstadoCuenta_Result> EncabezadosCont_CopiarEstadoCuenta(int idencab);

        /// <summary>
        /// This operation takes a list of lists of Encabezados_Cont together with one Encabezados.
        /// The whole nested structure travels in a single message, so the request grows with every
        /// inner row.
        /// </summary>
        [OperationContract]
        List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc);

        [OperationContract]
        List<VIdAbonaCruces> AbonaDocCrucesGet(int idencabcont);

        [OperationContract]
        decimal AnticipoFijo(int IdEncab);
    }
}
