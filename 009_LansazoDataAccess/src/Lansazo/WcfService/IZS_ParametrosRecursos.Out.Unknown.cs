using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: ParametrosRecursosSaveChanges's back end (Common.114.ParametrosRecursosSaveChanges.cs) registers each file under the current company (LansazoContexto.IdEmpresa) with LansazoEmpresa.ParametrosValoresUpdate: which company a request works for and where a company's parameter values are kept is told by no file (no table holds company parameters).
    public partial interface IZS_ParametrosRecursos
    {
        [OperationContract]
        bool ParametrosRecursosSaveChanges(Parametros_Recursos para);
    }
}
