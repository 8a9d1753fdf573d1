using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_InventariosListas
    {
        /// <summary>
        /// Returns two parallel arrays, nullable values and flags, for one item, list and customer;
        /// the branch is optional.
        /// </summary>
        [OperationContract]
        Tuple<decimal?[], bool[]> GetListasPropiedadesAll(int idInventario, int idLista, int? idSucursal, int idCliente);
    }
}
