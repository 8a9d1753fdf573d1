using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
    public partial interface IZS_ListasDePrecio
    {
        [OperationContract]
        bool ListasPreciosSaveChanges(Inventarios_Precios precios);
    }
}
