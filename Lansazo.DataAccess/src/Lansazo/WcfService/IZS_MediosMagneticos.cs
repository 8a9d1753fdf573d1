/*
 * Adds two read-only operations to the shared ILansazoService contract, one filtered by version
 * and one returning generic UI entries.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Tax-authority reporting files, in the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_MediosMagneticos
    {
        /// <summary>
        /// WCF uses the method name as the operation name on the wire, so renaming it breaks
        /// existing clients.
        /// </summary>
        [OperationContract]
        IEnumerable<MediosMag_ConceptosAgrupacion> MediosMag_ConcenptosAgrupFind(bool todos, int IdVersion);

        /// <summary>
        /// Takes no filters and returns EntidadBaseUI entries, the same type the other
        /// combo-filling operations return.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> MediosDistri_ConceptoPagoArt2();
    }

    #endregion
}
