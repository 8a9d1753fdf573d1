using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: what their back ends call is told by no file (each Remove line of 004_LansazoWcfService/Lansazo.WcfService.csproj names the member).
    public partial interface IZS_ImportarDatos
    {
       [OperationContract]
       bool EncabezadoImport_ValidateFactElec(Encabezados encImp);

        [OperationContract]
        List<EntidadBaseUI> ImportarClientesAsociacion(List<EntidadBaseUI> liCliAs, out string arreglo);
    }
}
