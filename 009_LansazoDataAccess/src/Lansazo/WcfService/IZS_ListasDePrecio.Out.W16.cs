using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_ListasDePrecio
    {
        [OperationContract]
        bool ListasPreciosSaveChanges(Inventarios_Precios precios);

        /// <summary>
        /// Applies a fixed amount and a percentage to every chosen item across every chosen list,
        /// so either amount may be zero.
        /// </summary>
        [OperationContract]
        bool InventariosActualizarPrecios(List<int> productos, List<int> listas, decimal porvalor, decimal porPorcentaje);
    }
}
