using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_ParametrosRecursos
    {
        [OperationContract]
        bool ParametrosRecursosSaveChanges(Parametros_Recursos para);

        [OperationContract]
        IEnumerable<Parametros_RecursosUI> TablaRecursosGet(string idValor, int idInterfaz, string idvalorcad = "");
    }
}
