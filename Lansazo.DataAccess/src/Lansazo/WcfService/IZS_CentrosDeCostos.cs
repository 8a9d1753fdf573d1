/*
 * Groups cost-centre operations under the merged ILansazoService contract: id lookup, filtered
 * search, save, duplicate check, highest code and combo lists, plus two branch lists. The old save
 * stays beside its _V2 replacement, so both versions remain callable.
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
    /// Exposed under the shared ILansazoService contract name, so operation names must be unique
    /// across every interface.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_CentrosDeCostos
    {
        [OperationContract]
        IEnumerable<CentroCostos> CentroCGet(int[] ids);

        /// <summary>
        /// Obsolete only raises compiler warnings for callers that reference this interface; the
        /// operation is still published, so existing clients keep working with it.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI CentroCSaveChanges(CentroCostos cc);
        /// <summary>
        /// The _V2 suffix gives the newer save its own operation name, because one WCF contract
        /// cannot hold two operations both named CentroCSaveChanges.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 CentroCSaveChanges_V2(CentroCostos cc);

        [OperationContract]
        bool CentroCDuplicado(int ccd);

        [OperationContract]
        IEnumerable<EntidadBaseUI> SucursalesFillsCombos();

        [OperationContract]
        IEnumerable<Sucursales> SucursalesGetDir();

        [OperationContract]
        IEnumerable<CentroCostos> CentroCostosFind(bool todos,
            string id, string descripcion, string sucursal);

        [OperationContract]
        int CentroCostosMaximo();

        [OperationContract]
        IEnumerable<EntidadBaseUI> CentroCostosFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> CentroCostosFillsCombosById(int[] IdCentroC);
    }
}
