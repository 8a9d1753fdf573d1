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
    }
}
