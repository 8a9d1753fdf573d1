using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Empresas
    {
        [OperationContract]
        string EmpresaRepresentanteContador(int IdEmpresas);
    }
}
