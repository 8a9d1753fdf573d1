using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_InterfazPOS
    {
        [OperationContract]
        EntidadBaseUI InterfazPosItemsSaveChanges(VItemsPos item);
    }
}
