using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Encabezados
    {
        [OperationContract]
        List<int> EncabezadosSinMovs(int idElaboro, int idDocumento);
    }
}
