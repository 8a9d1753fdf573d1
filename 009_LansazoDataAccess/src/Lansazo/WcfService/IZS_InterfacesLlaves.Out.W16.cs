using System.Collections.Generic;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_InterfacesLlaves
    {
        /// <summary>
        /// Takes a MemoryStream, which must be serializable by the binding in use; returns an array
        /// of strings.
        /// </summary>
        [OperationContract]
        string[] InterfaceRestringidoPorLLave(System.IO.MemoryStream streamOjb, string txtobj, int idInterface);
    }
}
