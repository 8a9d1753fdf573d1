/*
 * Declares WCF operations over cruces: finding VCruces_TodosDocs rows, inserting a cruce,
 * excluding or deleting the cruces of a movement header, reading stock for one product, and
 * listing origins and documents sin cruzar.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_VCrucesTodosDocs
    {
        #region VCruces_TodosDocs

        [OperationContract]
        IEnumerable<VCruces_TodosDocs> VCruces_TodosDocsFind(bool todos, int idCliente,
                                                             int[] idDocumento, int excluir,
                                                             int idEncab, int idCentroC);

        /// <summary>
        /// idEncab is a string while idEncabBasado is an int, and most other ids are nullable ints.
        /// Callers must match these types exactly when building the call.
        /// </summary>
        [OperationContract]
        int InsertarCruce(List<CrucesUI> Cruces, string idEncab, int idEncabBasado, int? idDocumento, int? idCliente1,
                          int? idCliente2, DateTime fecha, DateTime fechaVence, int idMoneda, string nota, int? idVende,
                          bool esAgrup, string NotaMov, int? IdBodegaTras);

        [OperationContract]
        bool ExcluirCruce(int idEncabMov);

        [OperationContract]
        EntidadBaseUI CrucesDocumentosDeleteALL(int idEncabMov);

        /// <summary>
        /// The cut-off date travels as a string, not a DateTime, and idLote is the only nullable id
        /// in this operation.
        /// </summary>
        [OperationContract]
        double GetExistenciasPorProducto(string fechaCorte, int idInventario, int? idLote, string serial, int idBodega, int idEncabMov, string tipo);

        [OperationContract]
        IEnumerable<VCruces_Origen> VCrucesOrigenGet(List<int> idMovs);

        [OperationContract]
        List<GetDocsSinCruzar_Result> GetDocsSinCruzar(string docs, int? NumDoc, string fechaCorte, bool esCruzado);

        #endregion VCruces_TodosDocs
    }
}
