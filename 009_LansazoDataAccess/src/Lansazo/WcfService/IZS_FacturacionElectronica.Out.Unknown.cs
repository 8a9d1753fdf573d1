using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: what their back ends call is told by no file (each Remove line of 004_LansazoWcfService/Lansazo.WcfService.csproj names the member).
    public partial interface IZS_FacturacionElectronica
    {
        [OperationContract]
        RespuestaDocumentos DescargarNomina(int idDetalle);
    }
}
