using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Servicios donde su accesión incluirá el parámetro Service.svc/restService2/ hostCloud= y el codigo del cliente.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_CodigosImpresora
    {
        [OperationContract]
        IEnumerable<Codigos_Impresoras> CodigosImpresorasFind(bool todos, string NomDriver, string NomImpresora);
        /// <summary>
        /// Takes an array of ids so several printer codes can be fetched in one call.
        /// </summary>
        [OperationContract]
        IEnumerable<Codigos_Impresoras> CodigosImpresorasGet(int[] ids);
        [OperationContract]
        EntidadBaseUI CodigosImpresorasSaveChanges(Codigos_Impresoras cod);
        /// <summary>
        /// Checks by driver id before saving, so callers can reject a repeated IdDriv.
        /// </summary>
        [OperationContract]
        bool CodigosImpresorasDuplicada(int IdDriv);
        /// <summary>
        /// Returns the current highest code as an int, for proposing the next one.
        /// </summary>
        [OperationContract]
        int CodigosImpresorasMaxima();
    }
}
