using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name, so this operation name must not repeat in another
    /// interface.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_ClasifImpto
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI> ClasifImptoFillsCombos();
    }
}
