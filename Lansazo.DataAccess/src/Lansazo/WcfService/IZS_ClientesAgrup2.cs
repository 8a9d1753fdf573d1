using System;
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
    public partial interface IZS_ClientesAgrup2
    {

    }
}
