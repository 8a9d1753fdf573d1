using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Configuration;
using System.ServiceModel.Web;
using System.Collections;

namespace Lansazo.WcfService
{
    // Out of the build: what their back ends call is told by no file (each Remove line of 004_LansazoWcfService/Lansazo.WcfService.csproj names the member).
    public partial interface IZS_ConciliacionBancaria
    {
        [OperationContract]
        int ConciliacionConfiSaveChanges(ConciliacionBanc_Configuracion confi);
    }
}
