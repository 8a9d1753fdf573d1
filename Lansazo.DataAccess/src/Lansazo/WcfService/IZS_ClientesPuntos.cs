using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name, so its operation names must be unique across all
    /// interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_ClientesPuntos
    {
        [OperationContract]
        decimal SaldoPuntosGet(int idCliente);

        /// <summary>
        /// fechaFin is a string and idCliente is nullable, so the client filter can be left out.
        /// </summary>
        [OperationContract]
        List<GetClientesPuntos_Result> GetClientesPuntos(string fechaFin, int? idCliente);
    }
}
