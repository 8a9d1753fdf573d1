using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_VCrucesTodosDocs
    {
        [OperationContract]
        IEnumerable<VCruces_TodosDocs> VCruces_TodosDocsFind(bool todos, int idCliente,
                                                             int[] idDocumento, int excluir,
                                                             int idEncab, int idCentroC);
    }
}
