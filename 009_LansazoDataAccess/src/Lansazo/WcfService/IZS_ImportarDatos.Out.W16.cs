using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_ImportarDatos
    {
       [OperationContract]
       bool EncabezadoImport_ValidateFactElec(Encabezados encImp);

        [OperationContract]
        List<EntidadBaseUI> ImportarClientesAsociacion(List<EntidadBaseUI> liCliAs, out string arreglo);
    }
}
