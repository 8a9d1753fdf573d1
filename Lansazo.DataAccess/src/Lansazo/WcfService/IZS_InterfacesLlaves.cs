/*
 * Declares operations for interface keys and their values: reading keys by interface id and values
 * by key id, saving either, and checking a restriction for an interface against an object.
 */
using System.Collections.Generic;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Shares the ILansazoService contract name, so these operation names must stay unique across
    /// the service.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_InterfacesLlaves
    {
        [OperationContract]
        IEnumerable<Interfaces_Llaves> Interfaces_LlavesGet(int idInterface);

        [OperationContract]
        int InterfacesLLavesSaveChanges(Interfaces_Llaves llave);

        /// <summary>
        /// One value entity plus the esDelete flag serve both saving and deleting, so callers must
        /// always pass the flag.
        /// </summary>
        [OperationContract]
        int InterfacesLLavesValoresSaveChanges(Interfaces_LlavesValores Valor, bool esDelete);

        [OperationContract]
        IEnumerable<Interfaces_LlavesValores> Interfaces_LlavesValoresGet(int idKey);

        /// <summary>
        /// Receives the object both as a MemoryStream and as text, together with the interface id,
        /// and returns a string array.
        /// </summary>
        [OperationContract]
        string[] InterfaceRestringidoPorLLave(System.IO.MemoryStream streamOjb, string txtobj, int idInterface);


    }

    #endregion
}
