using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: what their back ends call is told by no file (each Remove line of 004_LansazoWcfService/Lansazo.WcfService.csproj names the member).
    public partial interface IZS_VCrucesTodosDocs
    {
        [OperationContract]
        IEnumerable<VCruces_TodosDocs> VCruces_TodosDocsFind(bool todos, int idCliente,
                                                             int[] idDocumento, int excluir,
                                                             int idEncab, int idCentroC);
    }
}
