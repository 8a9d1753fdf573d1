using System.Collections.Generic;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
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
